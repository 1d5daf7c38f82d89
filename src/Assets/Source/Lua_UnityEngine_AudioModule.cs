/*
 * Lists the static reg methods of four Lua wrapper classes as an Action<IntPtr> array on a
 * LuaBinder-marked class.
 */
using System;
using SLua;

[LuaBinder(4)]
public class Lua_UnityEngine_AudioModule_Registers
{
    public static Action<IntPtr>[] BindList = new Action<IntPtr>[]
    {
        Lua_UnityEngine_AudioClip_Auto.reg,
        Lua_UnityEngine_AudioSource_Auto.reg,
        Lua_UnityEngine_Microphone_Auto.reg,
        Lua_UnityEngine_WebCamFlags_Auto.reg,
    };
}
