/*
 * Lists, in one static array, the reg entry points of the particle-system bindings, so a caller
 * can expose them all to a Lua state by invoking each with the same IntPtr.
 */
using System;

///<summary>
///绑定类注册配置
///Generate By devhelper
///</summary>
public class Lua_UnityEngine_ParticleSystemModule_Registers
{
    /// <summary>
    /// The twenty ParticleSystem* mode and setting types come first and ParticleSystem itself comes
    /// last, so a caller walking the array in order reaches every setting type before the
    /// component. New entries go on their own comma-led line.
    /// </summary>
    public static Action<IntPtr>[] BindList = new Action<IntPtr>[]
    {        
        Lua_UnityEngine_ParticleSystemRenderMode_Auto.reg 
        , Lua_UnityEngine_ParticleSystemSortMode_Auto.reg 
        , Lua_UnityEngine_ParticleSystemRenderSpace_Auto.reg 
        , Lua_UnityEngine_ParticleSystemEmissionType_Auto.reg 
        , Lua_UnityEngine_ParticleSystemCurveMode_Auto.reg 
        , Lua_UnityEngine_ParticleSystemShapeType_Auto.reg 
        , Lua_UnityEngine_ParticleSystemMeshShapeType_Auto.reg 
        , Lua_UnityEngine_ParticleSystemOverlapAction_Auto.reg 
        , Lua_UnityEngine_ParticleSystemSimulationSpace_Auto.reg 
        , Lua_UnityEngine_ParticleSystemStopBehavior_Auto.reg 
        , Lua_UnityEngine_ParticleSystemScalingMode_Auto.reg 
        , Lua_UnityEngine_ParticleSystemStopAction_Auto.reg 
        , Lua_UnityEngine_ParticleSystemInheritVelocityMode_Auto.reg 
        , Lua_UnityEngine_ParticleSystemVertexStreams_Auto.reg 
        , Lua_UnityEngine_ParticleSystemVertexStream_Auto.reg 
        , Lua_UnityEngine_ParticleSystemCustomData_Auto.reg 
        , Lua_UnityEngine_ParticleSystemCustomDataMode_Auto.reg 
        , Lua_UnityEngine_ParticleSystemNoiseQuality_Auto.reg 
        , Lua_UnityEngine_ParticleSystemTrailMode_Auto.reg 
        , Lua_UnityEngine_ParticleSystemShapeMultiModeValue_Auto.reg 
        , Lua_UnityEngine_ParticleSystem_Auto.reg 
    };
}
