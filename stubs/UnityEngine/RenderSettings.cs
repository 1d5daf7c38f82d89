// Stand-in for Unity's RenderSettings (UnityEngine): the scene's fog, ambient light, reflection and skybox settings, kept as set (Unity's defaults to start).
using UnityEngine.Rendering;

namespace UnityEngine
{
    /// <summary>
    /// Here the settings are static values kept until set or Reset, unlike Unity, where they belong
    /// to each scene and follow the scene loaded.
    /// </summary>
    public sealed class RenderSettings : Object
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; }
        public static FogMode fogMode { get; set; }
        public static float fogDensity { get; set; }
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; }
        public static AmbientMode ambientMode { get; set; }
        public static Color ambientSkyColor { get; set; }
        public static Color ambientEquatorColor { get; set; }
        public static Color ambientGroundColor { get; set; }
        public static float ambientIntensity { get; set; }
        public static SphericalHarmonicsL2 ambientProbe { get; set; }
        public static Color subtractiveShadowColor { get; set; }
        public static float reflectionIntensity { get; set; }
        public static int reflectionBounces { get; set; }
        public static DefaultReflectionMode defaultReflectionMode { get; set; }
        public static int defaultReflectionResolution { get; set; }
        public static Cubemap customReflection { get; set; }
        public static float haloStrength { get; set; }
        public static float flareStrength { get; set; }
        public static float flareFadeSpeed { get; set; }
        public static Material skybox { get; set; }
        public static Light sun { get; set; }

        // The flat ambient colour: the sky colour.
        public static Color ambientLight { get { return ambientSkyColor; } set { ambientSkyColor = value; } }

        static RenderSettings() { Reset(); }

        /// <summary>
        /// Reset is not part of Unity's public class; it puts back the same starting values the
        /// static constructor gives.
        /// </summary>
        internal static void Reset()
        {
            fog = false;
            fogColor = new Color(0.5f, 0.5f, 0.5f, 1f);
            fogMode = FogMode.ExponentialSquared;
            fogDensity = 0.01f;
            fogStartDistance = 0f;
            fogEndDistance = 300f;
            ambientMode = AmbientMode.Skybox;
            ambientSkyColor = new Color(0.212f, 0.227f, 0.259f, 1f);
            ambientEquatorColor = new Color(0.114f, 0.125f, 0.133f, 1f);
            ambientGroundColor = new Color(0.047f, 0.043f, 0.035f, 1f);
            ambientIntensity = 1f;
            ambientProbe = new SphericalHarmonicsL2();
            subtractiveShadowColor = new Color(0.42f, 0.478f, 0.627f, 1f);
            reflectionIntensity = 1f;
            reflectionBounces = 1;
            defaultReflectionMode = DefaultReflectionMode.Skybox;
            defaultReflectionResolution = 128;
            customReflection = null;
            haloStrength = 0.5f;
            flareStrength = 1f;
            flareFadeSpeed = 3f;
            skybox = null;
            sun = null;
        }
    }
}
