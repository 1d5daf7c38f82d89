using System;

///<summary>
///绑定类注册配置
///Generate By devhelper
///</summary>
public class Lua_UnityEngine_Registers
{
    /// <summary>
    /// Empty array rather than null, so looping over it registers nothing.
    /// </summary>
    public static Action<IntPtr>[] BindList = new Action<IntPtr>[]
    {        
    };
}
