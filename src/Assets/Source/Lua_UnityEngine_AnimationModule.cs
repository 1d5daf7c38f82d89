/*
 * Gathers the static reg methods of sixteen Lua wrapper classes for animation types into one
 * static delegate array, held on a class marked with the SLua LuaBinder attribute.
 */
using System;
using SLua;

[LuaBinder(16)]
public class Lua_UnityEngine_AnimationModule_Registers
{
    /// <summary>
    /// Each entry is a method group converted to Action&lt;IntPtr&gt;, so every reg method must
    /// take a single IntPtr; the field is public and not readonly, so other code can reassign it or
    /// change its elements.
    /// </summary>
    public static Action<IntPtr>[] BindList = new Action<IntPtr>[]
    {
        Lua_UnityEngine_Motion_Auto.reg,
        Lua_UnityEngine_AnimationClip_Auto.reg,
        Lua_UnityEngine_PlayMode_Auto.reg,
        Lua_UnityEngine_QueueMode_Auto.reg,
        Lua_UnityEngine_AnimationBlendMode_Auto.reg,
        Lua_UnityEngine_AnimationPlayMode_Auto.reg,
        Lua_UnityEngine_AnimationCullingType_Auto.reg,
        Lua_UnityEngine_Animation_Auto.reg,
        Lua_UnityEngine_AnimationState_Auto.reg,
        Lua_UnityEngine_AvatarTarget_Auto.reg,
        Lua_UnityEngine_AnimatorControllerParameterType_Auto.reg,
        Lua_UnityEngine_AnimatorCullingMode_Auto.reg,
        Lua_UnityEngine_AnimatorUpdateMode_Auto.reg,
        Lua_UnityEngine_DurationUnit_Auto.reg,
        Lua_UnityEngine_Animator_Auto.reg,
        Lua_UnityEditorInternal_AnimatorControllerParameterType_Auto.reg,
    };
}
