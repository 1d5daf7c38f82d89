/*
 * Lists the reg entry points of four physics bindings, for a caller to run against one Lua state.
 */
using System;

///<summary>
///绑定类注册配置
///Generate By devhelper
///</summary>
public class Lua_UnityEngine_PhysicsModule_Registers
{
    /// <summary>
    /// Collider precedes BoxCollider, which derives from it.
    /// </summary>
    public static Action<IntPtr>[] BindList = new Action<IntPtr>[]
    {        
        Lua_UnityEngine_RotationDriveMode_Auto.reg 
        , Lua_UnityEngine_Collider_Auto.reg 
        , Lua_UnityEngine_BoxCollider_Auto.reg 
        , Lua_UnityEngine_Collision_Auto.reg 
    };
}
