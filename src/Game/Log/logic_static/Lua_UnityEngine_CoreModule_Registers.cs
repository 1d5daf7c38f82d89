/*
 * Collects, in one static array, the registration entry points of the per-type Lua binding classes
 * for core engine types, so that a caller can expose all of them to a Lua state by invoking each
 * delegate with that state's IntPtr. Each element is a static reg method group converted to
 * Action<IntPtr>, and the array holds 100 of them. The array is built once, when the class is
 * first initialized. Nothing here invokes the delegates, checks the pointer or filters repeats, so
 * those concerns belong to whatever code walks BindList. The list mixes classes, structs such as
 * Vector3 and Rect, many enums, and two JetBrains annotation flag types.
 */
using System;
using SLua;

///<summary>
///绑定类注册配置
///Generate By devhelper
///</summary>
public class Lua_UnityEngine_CoreModule_Registers
{
    /// <summary>
    /// A base type's entry comes before the entries of types derived from it: Object before
    /// Component and GameObject, Behaviour before Camera and MonoBehaviour, Renderer before
    /// SkinnedMeshRenderer, TrailRenderer, LineRenderer, SpriteRenderer and MeshRenderer, Texture
    /// before Texture2D, and Transform before RectTransform. Every line after the first starts with
    /// a comma, so a new binding goes in as its own ", Name_Auto.reg" line, placed after its base
    /// type to keep that ordering. Each referenced class needs a static reg method matching
    /// Action&lt;IntPtr&gt;, or this initializer will not compile. A caller iterating the array
    /// gets exactly these delegates in this order, and an entry listed twice would appear twice.
    /// </summary>
    public static Action<IntPtr>[] BindList = new Action<IntPtr>[]
    {        
        Lua_UnityEngine_Application_Auto.reg 
        , Lua_UnityEngine_UserAuthorization_Auto.reg 
        , Lua_UnityEngine_ApplicationInstallMode_Auto.reg 
        , Lua_UnityEngine_ApplicationSandboxType_Auto.reg 
        , Lua_UnityEngine_Object_Auto.reg 
        , Lua_UnityEngine_AssetBundle_Auto.reg 
        , Lua_UnityEngine_SystemInfo_Auto.reg 
        , Lua_UnityEngine_Component_Auto.reg 
        , Lua_UnityEngine_Behaviour_Auto.reg 
        , Lua_UnityEngine_Camera_Auto.reg 
        , Lua_UnityEngine_ColorUtility_Auto.reg 
        , Lua_UnityEngine_CullingGroup_Auto.reg 
        , Lua_UnityEngine_Debug_Auto.reg 
        , Lua_UnityEngine_Display_Auto.reg 
        , Lua_UnityEngine_GameObject_Auto.reg 
        , Lua_UnityEngine_RenderSettings_Auto.reg 
        , Lua_UnityEngine_Renderer_Auto.reg 
        , Lua_UnityEngine_SkinnedMeshRenderer_Auto.reg 
        , Lua_UnityEngine_TrailRenderer_Auto.reg 
        , Lua_UnityEngine_LineRenderer_Auto.reg 
        , Lua_UnityEngine_Graphics_Auto.reg 
        , Lua_UnityEngine_Screen_Auto.reg 
        , Lua_UnityEngine_RectOffset_Auto.reg 
        , Lua_UnityEngine_TouchPhase_Auto.reg 
        , Lua_UnityEngine_IMECompositionMode_Auto.reg 
        , Lua_UnityEngine_TouchType_Auto.reg 
        , Lua_UnityEngine_DeviceOrientation_Auto.reg 
        , Lua_UnityEngine_Input_Auto.reg 
        , Lua_UnityEngine_LineUtility_Auto.reg 
        , Lua_UnityEngine_Vector3_Auto.reg 
        , Lua_UnityEngine_Quaternion_Auto.reg 
        , Lua_UnityEngine_WrapMode_Auto.reg 
        , Lua_UnityEngine_MonoBehaviour_Auto.reg 
        , Lua_UnityEngine_PlayerPrefs_Auto.reg 
        , Lua_UnityEngine_Shader_Auto.reg 
        , Lua_UnityEngine_Material_Auto.reg 
        , Lua_UnityEngine_SpriteAlignment_Auto.reg 
        , Lua_UnityEngine_SpritePackingMode_Auto.reg 
        , Lua_UnityEngine_SpritePackingRotation_Auto.reg 
        , Lua_UnityEngine_SpriteMeshType_Auto.reg 
        , Lua_UnityEngine_SpriteDrawMode_Auto.reg 
        , Lua_UnityEngine_SpriteTileMode_Auto.reg 
        , Lua_UnityEngine_SpriteMaskInteraction_Auto.reg 
        , Lua_UnityEngine_Sprite_Auto.reg 
        , Lua_UnityEngine_SpriteRenderer_Auto.reg 
        , Lua_UnityEngine_Texture_Auto.reg 
        , Lua_UnityEngine_Texture2D_Auto.reg 
        , Lua_UnityEngine_Time_Auto.reg 
        , Lua_UnityEngine_HideFlags_Auto.reg 
        , Lua_UnityEngine_Transform_Auto.reg 
        , Lua_UnityEngine_DrivenTransformProperties_Auto.reg 
        , Lua_UnityEngine_RectTransform_Auto.reg 
        , Lua_UnityEngine_Rendering_SortingGroup_Auto.reg 
        , Lua_UnityEngine_SendMessageOptions_Auto.reg 
        , Lua_UnityEngine_PrimitiveType_Auto.reg 
        , Lua_UnityEngine_Space_Auto.reg 
        , Lua_UnityEngine_RuntimePlatform_Auto.reg 
        , Lua_UnityEngine_OperatingSystemFamily_Auto.reg 
        , Lua_UnityEngine_SystemLanguage_Auto.reg 
        , Lua_UnityEngine_DeviceType_Auto.reg 
        , Lua_UnityEngine_BatteryStatus_Auto.reg 
        , Lua_UnityEngine_ThreadPriority_Auto.reg 
        , Lua_UnityEngine_GeometryUtility_Auto.reg 
        , Lua_UnityEngine_SleepTimeout_Auto.reg 
        , Lua_UnityEngine_ScalableBufferManager_Auto.reg 
        , Lua_UnityEngine_FrameTimingManager_Auto.reg 
        , Lua_UnityEngine_Mesh_Auto.reg 
        , Lua_UnityEngine_MeshFilter_Auto.reg 
        , Lua_UnityEngine_TransparencySortMode_Auto.reg 
        , Lua_UnityEngine_StereoTargetEyeMask_Auto.reg 
        , Lua_UnityEngine_CameraType_Auto.reg 
        , Lua_UnityEngine_FogMode_Auto.reg 
        , Lua_UnityEngine_QualityLevel_Auto.reg 
        , Lua_UnityEngine_ShadowProjection_Auto.reg 
        , Lua_UnityEngine_ShadowQuality_Auto.reg 
        , Lua_UnityEngine_ShadowResolution_Auto.reg 
        , Lua_UnityEngine_ShadowmaskMode_Auto.reg 
        , Lua_UnityEngine_CameraClearFlags_Auto.reg 
        , Lua_UnityEngine_TexGenMode_Auto.reg 
        , Lua_UnityEngine_AnisotropicFiltering_Auto.reg 
        , Lua_UnityEngine_BlendWeights_Auto.reg 
        , Lua_UnityEngine_MeshTopology_Auto.reg 
        , Lua_UnityEngine_SkinQuality_Auto.reg 
        , Lua_UnityEngine_ColorSpace_Auto.reg 
        , Lua_UnityEngine_ColorGamut_Auto.reg 
        , Lua_UnityEngine_ScreenOrientation_Auto.reg 
        , Lua_UnityEngine_FilterMode_Auto.reg 
        , Lua_UnityEngine_NPOTSupport_Auto.reg 
        , Lua_UnityEngine_MotionVectorGenerationMode_Auto.reg 
        , Lua_UnityEngine_LineAlignment_Auto.reg 
        , Lua_UnityEngine_MeshRenderer_Auto.reg 
        , Lua_JetBrains_Annotations_ImplicitUseKindFlags_Auto.reg 
        , Lua_JetBrains_Annotations_ImplicitUseTargetFlags_Auto.reg 
        , Lua_UnityEngine_KeyCode_Auto.reg 
        , Lua_UnityEngine_Rect_Auto.reg 
        , Lua_UnityEngine_RuntimeInitializeLoadType_Auto.reg 
        , Lua_UnityEngine_Vector2_Auto.reg 
        , Lua_UnityEngine_Vector4_Auto.reg 
        , Lua_UnityEngine_Collections_Allocator_Auto.reg 
        , Lua_UnityEngine_Collections_NativeSliceExtensions_Auto.reg 
    };
}
