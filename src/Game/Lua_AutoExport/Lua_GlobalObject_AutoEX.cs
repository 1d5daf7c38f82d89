/*
 * Exposes a GlobalObject to Lua through SLua. Each static wrapper reads the Lua stack and checks
 * the argument count. Where needed it pulls the GlobalObject from slot 1, reads or calls one
 * member, and pushes the result back. reg builds the Lua type table and attaches every wrapper, so
 * it must run before Lua can reach them. Every wrapper logs exceptions with XLog and returns zero
 * results instead of raising a Lua error.
 */
using KEngine;
using SLua;
using System;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;

[Preserve] public class Lua_GlobalObject_AutoEX : LuaObject
{
  /// <summary>
  /// GetInstance never reads slot 1; it pushes GlobalObject.Instance directly, and returning 1
  /// tells Lua one value was pushed.
  /// </summary>
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int GetInstance(IntPtr l)
  {
    try
    {
      // Slot 1 holds the receiver, so subtracting one leaves the real argument count. A call with
      // only the receiver gives gettop 1 and argc 0; any other count skips the body and reaches
      // the final return 0 with nothing pushed.
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        GlobalObject instance = GlobalObject.Instance;
        pushValue(l, instance);
        return 1;
      }
    }
    catch (Exception ex)
    {
      // Only the message is logged, and returning 0 gives Lua no values, so the caller gets nil
      // rather than an error.
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int Init(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        // checkSelf takes the C# object from slot 1; the null check stops the member call below
        // from running on nothing.
        var globalObject = ((GlobalObject) checkSelf(l));
        if (globalObject == null)
        {
          XLog.LogError("Init:Can't find GlobalObject!!!");

          return 0;
        }

        globalObject.Init();
        return 1;
      }
    }
    catch (Exception ex)
    {
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int GetMainCamera(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        var globalObject = ((GlobalObject) checkSelf(l));
        if (globalObject == null)
        {
          XLog.LogError("GetMainCamera:Can't find GlobalObject!!!");

          return 0;
        }

        // A property read rather than a method call; whatever it holds is pushed as is.
        var mainCamera = globalObject.MainCamera;
        pushValue(l, mainCamera);
        return 1;
      }
    }
    catch (Exception ex)
    {
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int GetUICamera(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        var globalObject = ((GlobalObject) checkSelf(l));
        if (globalObject == null)
        {
          XLog.LogError("GetUICamera:Can't find GlobalObject!!!");

          return 0;
        }

        var uiCamera = globalObject.UICamera;
        pushValue(l, uiCamera);
        return 1;
      }
    }
    catch (Exception ex)
    {
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int GetCameraCtrl(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        var globalObject = ((GlobalObject) checkSelf(l));
        if (globalObject == null)
        {
          XLog.LogError("GetCameraCtrl:Can't find GlobalObject!!!");

          return 0;
        }

        var cameraCtrl = globalObject.CameraCtrl;
        pushValue(l, cameraCtrl);
        return 1;
      }
    }
    catch (Exception ex)
    {
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int GetHeadwears(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        var globalObject = ((GlobalObject) checkSelf(l));
        if (globalObject == null)
        {
          XLog.LogError("GetHeadwears:Can't find GlobalObject!!!");

          return 0;
        }

        var headwears = globalObject.Headwears;
        pushValue(l, headwears);
        return 1;
      }
    }
    catch (Exception ex)
    {
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int GetMainUI(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        var globalObject = ((GlobalObject) checkSelf(l));
        if (globalObject == null)
        {
          XLog.LogError("GetMainUI:Can't find GlobalObject!!!");

          return 0;
        }

        var mainUI = globalObject.MainUI;
        pushValue(l, mainUI);
        return 1;
      }
    }
    catch (Exception ex)
    {
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [Preserve]
  public static void reg(IntPtr l)
  {
    // Members added below attach to this open table until closeTable ends it, so any new wrapper
    // must be added between these two calls.
    openTypeTable(l, "GlobalObject", string.Empty);
    addMember(l, GetInstance);
    addMember(l, Init);
    addMember(l, GetMainCamera);
    addMember(l, GetUICamera);
    addMember(l, GetCameraCtrl);
    addMember(l, GetHeadwears);
    addMember(l, GetMainUI);
    closeTable(l);
  }
}
