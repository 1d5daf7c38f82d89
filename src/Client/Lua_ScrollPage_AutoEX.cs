/*
 * Exposes the methods of the ScrollPage MonoBehaviour to Lua through SLua, using the same wrapper
 * pattern as the scroll list binding. The reg method opens a ScrollPage type table with
 * MonoBehaviour as its parent, adds each wrapper and closes the table. Each wrapper counts the
 * arguments after self, fetches the ScrollPage at stack index 1, converts the remaining values,
 * and either forwards a command or pushes a single result back to Lua. Exceptions and a null self
 * are logged and yield 0 results. An argument count that matches no branch also returns 0,
 * silently.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;

/// <summary>
/// Preserve keeps this class and its wrappers from being stripped by the Unity linker.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_ScrollPage_AutoEX : LuaObject
{
  public Lua_ScrollPage_AutoEX()
  {
  }
  [UnityEngine.Scripting.Preserve]
  public static void reg(IntPtr l)
  {
    // openTypeTable, the addMember calls and closeTable must stay in this order. Only the wrappers
    // listed here become callable from Lua.
    LuaObject.openTypeTable(l, "ScrollPage", "MonoBehaviour");
    LuaObject.addMember(l, new LuaCSFunction(GetPageCount));
    LuaObject.addMember(l, new LuaCSFunction(SetPageCount));
    LuaObject.addMember(l, new LuaCSFunction(SetToggleGroup));
    LuaObject.addMember(l, new LuaCSFunction(Init));
    LuaObject.addMember(l, new LuaCSFunction(GetCurrentPageIndex));
    LuaObject.addMember(l, new LuaCSFunction(GotoPage));
    LuaObject.addMember(l, new LuaCSFunction(GotoPageUpdate));
    LuaObject.addMember(l, new LuaCSFunction(GetLocalPositionByIndex));
    LuaObject.addMember(l, new LuaCSFunction(SetPageUpdateCallBack));
    LuaObject.addMember(l, new LuaCSFunction(GetViewSizeDelta));
    LuaObject.closeTable(l);
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int GetPageCount(IntPtr l)
  {
    try
    {
      // Subtracting 1 excludes self at index 1. A call such as page:GetPageCount() has gettop 1,
      // so argc is 0.
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        ScrollPage self = (ScrollPage)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("GetPageCount:Can't find ScrollPage!!!");
          return 0;
        }
        var v = self.PageCount;
        pushValue(l, v);
        return 1;
      }
    }
    catch (Exception e)
    {
      // The exception message is logged and the Lua caller receives no values, so a caller
      // expecting a number gets nil.
      XLog.LogError(e.Message);
      return 0;
    }
    return 0;
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int SetPageCount(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 1)
      {
        ScrollPage self = (ScrollPage)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("SetPageCount:Can't find ScrollPage!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        self.SetPageCount(a2);
        return 1;
      }
    }
    catch (Exception e)
    {
      XLog.LogError(e.Message);
      return 0;
    }
    return 0;
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int SetToggleGroup(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 1)
      {
        ScrollPage self = (ScrollPage)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("SetToggleGroup:Can't find ScrollPage!!!");
          return 0;
        }
        UnityEngine.GameObject a2;
        checkType<UnityEngine.GameObject>(l, 2, out a2);
        self.SetToggleGroup(a2);
        return 1;
      }
    }
    catch (Exception e)
    {
      XLog.LogError(e.Message);
      return 0;
    }
    return 0;
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int Init(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 3)
      {
        ScrollPage self = (ScrollPage)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("Init:Can't find ScrollPage!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        System.Int32 a3;
        checkType(l, 3, out a3);
        System.Single a4;
        checkType(l, 4, out a4);
        self.Init(a2, a3, a4);
        return 1;
      }
    }
    catch (Exception e)
    {
      XLog.LogError(e.Message);
      return 0;
    }
    return 0;
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int GetCurrentPageIndex(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        ScrollPage self = (ScrollPage)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("GetCurrentPageIndex:Can't find ScrollPage!!!");
          return 0;
        }
        var v = self.GetCurrentPageIndex();
        pushValue(l, v);
        return 1;
      }
    }
    catch (Exception e)
    {
      XLog.LogError(e.Message);
      return 0;
    }
    return 0;
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int GotoPage(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 1)
      {
        ScrollPage self = (ScrollPage)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("GotoPage:Can't find ScrollPage!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        self.GotoPage(a2);
        return 1;
      }
    }
    catch (Exception e)
    {
      XLog.LogError(e.Message);
      return 0;
    }
    return 0;
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int GotoPageUpdate(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 2)
      {
        ScrollPage self = (ScrollPage)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("GotoPageUpdate:Can't find ScrollPage!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        System.Int32 a3;
        checkType(l, 3, out a3);
        self.GotoPageUpdate(a2, a3);
        return 1;
      }
    }
    catch (Exception e)
    {
      XLog.LogError(e.Message);
      return 0;
    }
    return 0;
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int GetLocalPositionByIndex(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 1)
      {
        ScrollPage self = (ScrollPage)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("GetLocalPositionByIndex:Can't find ScrollPage!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        System.Single a3 = self.GetLocalPositionByIndex(a2);
        pushValue(l, a3);
        return 1;
      }
    }
    catch (Exception e)
    {
      XLog.LogError(e.Message);
      return 0;
    }
    return 0;
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int SetPageUpdateCallBack(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 1)
      {
        ScrollPage self = (ScrollPage)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("SetPageUpdateCallBack:Can't find ScrollPage!!!");
          return 0;
        }
        ScrollPage.PageUpdateCallBack a2;
        LuaDelegation.checkDelegate(l, 2, out a2);
        self.SetPageUpdateCallBack(a2);
        return 1;
      }
    }
    catch (Exception e)
    {
      XLog.LogError(e.Message);
      return 0;
    }
    return 0;
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int GetViewSizeDelta(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        ScrollPage self = (ScrollPage)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("GetViewSizeDelta:Can't find ScrollPage!!!");
          return 0;
        }
        var v = self.GetViewSizeDelta();
        pushValue(l, v);
        return 1;
      }
    }
    catch (Exception e)
    {
      XLog.LogError(e.Message);
      return 0;
    }
    return 0;
  }
}
