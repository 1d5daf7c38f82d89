/*
 * Lists the reg entry points of eight text-rendering bindings, covering the alignment, wrap and
 * style types plus TextMesh, Font and TextGenerator, for a caller to invoke with a Lua state
 * pointer.
 */
using System;

///<summary>
///绑定类注册配置
///Generate By devhelper
///</summary>
public class Lua_UnityEngine_TextRenderingModule_Registers
{
    /// <summary>
    /// Each entry must be a static reg compatible with Action&lt;IntPtr&gt;.
    /// </summary>
    public static Action<IntPtr>[] BindList = new Action<IntPtr>[]
    {        
        Lua_UnityEngine_TextAlignment_Auto.reg 
        , Lua_UnityEngine_TextAnchor_Auto.reg 
        , Lua_UnityEngine_HorizontalWrapMode_Auto.reg 
        , Lua_UnityEngine_VerticalWrapMode_Auto.reg 
        , Lua_UnityEngine_TextMesh_Auto.reg 
        , Lua_UnityEngine_Font_Auto.reg 
        , Lua_UnityEngine_TextGenerator_Auto.reg 
        , Lua_UnityEngine_FontStyle_Auto.reg 
    };
}
