/*
 * Maps names given as strings to Unity asset types and DOTween enum values, so callers passing
 * plain strings can choose a load type or a tween setting. Every method returns a fixed default
 * when given null.
 */
using System;
using DG.Tweening;
using UnityEngine;

namespace SLua {
    public static class StringHelper
    {   
        /// <summary>
        /// Matching is exact and case-sensitive, so "gameobject" falls through to the Object
        /// fallback.
        /// </summary>
        public static Type StringToType(string typename){
            if(typename=="Object"){
                return typeof(UnityEngine.Object);
            }
            if(typename=="GameObject"){
                return typeof(GameObject);
            }
            //sprite
            if(typename=="Sprite"){
                return typeof(Sprite);
            }
            //texture
            if (typename == "Texture" || typename == "Texture2D" || typename == "RenderTexture") {
                // Subclass names collapse to the base Texture type, so a request for "Texture2D"
                // yields typeof(Texture).
                return typeof(Texture);
            }
            //font
            if(typename=="Font"){
                return typeof(Font);
            }
            if(typename=="Material"){
                return typeof(Material);
            }

            if(typename=="Shader"){
                return typeof(Shader);
            }
            if(typename=="AudioClip"){
                return typeof(AudioClip);
            }
            // Unknown names and null end here, giving the widest asset type.
            return typeof(UnityEngine.Object);
        }
 
        public static Ease StringToEase(string easeName)
        {
            if (easeName != null) {
                // Enum.Parse is case-sensitive here and throws ArgumentException for a name that
                // is not a member, so only null reaches the default below; a numeric string such
                // as "0" parses to that underlying value.
                object easeObj = Enum.Parse(typeof(Ease), easeName);
                if (easeObj != null)
                    return (Ease)easeObj;
            }

            return Ease.Linear;

        }

        public static LoopType StringToLoopType(string loopTypeName)
        {
            if (loopTypeName != null) {
                // Same parse rules as StringToEase; null gives Incremental.
                object loopTypeObj = Enum.Parse(typeof(LoopType), loopTypeName);
                if (loopTypeObj != null)
                    return (LoopType)loopTypeObj;
            }

            return LoopType.Incremental;

        }

        public static PathType StringToPathType(string pathTypeName) {
            if (pathTypeName != null) {
                // Null gives Linear; a misspelled name throws rather than falling back.
                object pathTypeObj = Enum.Parse(typeof(PathType), pathTypeName);
                if (pathTypeObj != null)
                    return (PathType)pathTypeObj;
            }

            return PathType.Linear;
        }

        public static PathMode StringToPathMode(string pathModeName) {

            if (pathModeName != null) {
                object pathModeObj = Enum.Parse(typeof(PathMode), pathModeName);
                if (pathModeObj != null)
                    return (PathMode)pathModeObj;
            }

            return PathMode.Full3D;
        }


        public static AnimationCullingType StringToAnimationCullingType(string animationCullingName) {
            if (animationCullingName != null) {
                object animationCullingObj = Enum.Parse(typeof(AnimationCullingType), animationCullingName);
                if (animationCullingObj != null)
                    return (AnimationCullingType)animationCullingObj;
            }
            // Null yields BasedOnRenderers; other names follow the same Enum.Parse rules.
            return AnimationCullingType.BasedOnRenderers;
        }

        public static RotateMode StringToRotateMode(string rotateModeName) {
            if (rotateModeName != null) {
                object rotateModeObj = Enum.Parse(typeof(RotateMode), rotateModeName);
                if (rotateModeObj != null)
                    return (RotateMode)rotateModeObj;
            }
            // Null gives Fast.
            return RotateMode.Fast;
        }
    }
}
