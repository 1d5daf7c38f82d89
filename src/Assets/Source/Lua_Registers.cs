using System;
using System.Linq;
using SLua;

[LuaBinder(7)]
public class Lua_Registers
{
    // Hands on what carries no [LuaBinder]: the module lists, and each binding that no built list names.
    public static Action<IntPtr>[] BindList = new Action<IntPtr>[][]
    {
        Lua_UnityEngine_Registers.BindList,
        new Action<IntPtr>[]
        {
            Lua_UnityEngine_Object_Auto.reg,
            Lua_UnityEngine_Component_Auto.reg,
            Lua_UnityEngine_Behaviour_Auto.reg,
            Lua_UnityEngine_MonoBehaviour_Auto.reg,
            Lua_UnityEngine_GameObject_Auto.reg,
            Lua_UnityEngine_Transform_Auto.reg,
            Lua_UnityEngine_Quaternion_Manual.reg,
            Lua_UnityEngine_Space_Auto.reg,
            Lua_UnityEngine_Collections_NativeSliceExtensions_Auto.reg,
            Lua_UnityEngine_Collections_Allocator_Auto.reg,
            Lua_UnityEngine_RectTransform_Auto.reg,
            Lua_UnityEngine_Rect_Auto.reg,
            Lua_UnityEngine_RectOffset_Auto.reg,
            Lua_UnityEngine_LineUtility_Auto.reg,
            Lua_UnityEngine_GeometryUtility_Auto.reg,
            Lua_UnityEngine_ColorUtility_Auto.reg,
            Lua_UnityEngine_Vector2_Auto.reg,
            Lua_UnityEngine_Vector3_Auto.reg,
            Lua_UnityEngine_Vector4_Auto.reg,
            Lua_UnityEngine_Quaternion_Auto.reg,
            Lua_UnityEngine_HideFlags_Auto.reg,
            Lua_UnityEngine_SendMessageOptions_Auto.reg,
            Lua_UnityEngine_PrimitiveType_Auto.reg,
            Lua_UnityEngine_RuntimeInitializeLoadType_Auto.reg,
            Lua_JetBrains_Annotations_ImplicitUseKindFlags_Auto.reg,
            Lua_JetBrains_Annotations_ImplicitUseTargetFlags_Auto.reg,
            Lua_UnityEngine_GameObject_Manual.reg,
            Lua_UnityEngine_RectTransformUtility_Auto.reg,
            Lua_UnityEngine_Time_Auto.reg,
            Lua_UnityEngine_TouchPhase_Auto.reg,
            Lua_UnityEngine_TouchType_Auto.reg,
            Lua_UnityEngine_SystemLanguage_Auto.reg,
            Lua_UnityEngine_ThreadPriority_Auto.reg,
            Lua_UnityEngine_SleepTimeout_Auto.reg,
            Lua_UnityEngine_OperatingSystemFamily_Auto.reg,
            Lua_UnityEngine_MeshTopology_Auto.reg,
            Lua_UnityEngine_ColorGamut_Auto.reg,
            Lua_UnityEngine_ColorSpace_Auto.reg,
            Lua_UnityEngine_NPOTSupport_Auto.reg,
            Lua_UnityEngine_TransparencySortMode_Auto.reg,
            Lua_UnityEngine_SpritePackingRotation_Auto.reg,
            Lua_UnityEngine_SpriteTileMode_Auto.reg,
            Lua_UnityEngine_StereoTargetEyeMask_Auto.reg,
            Lua_UnityEngine_FontStyle_Auto.reg,
            Lua_Array_Manual.reg,
            Lua_GameManager_AutoEX.reg,
            Lua_DebugManager_AutoEX.reg,
            Lua_MaterialBase_AutoEX.reg,
            Lua_AssetBundleLoader_AutoEX.reg,
            Lua_TreeListItemType_AutoEX.reg,
            Lua_LineDrawer_AutoEX.reg,
            Lua_UnityEngine_Networking_UnityWebRequest_Auto.reg,
            Lua_UnityEngine_Networking_DownloadHandler_Auto.reg,
            Lua_UnityEngine_Networking_UploadHandler_Auto.reg,
            Lua_NetHelper_AutoEX.reg,
        },
    }.SelectMany(list => list).ToArray();
}
