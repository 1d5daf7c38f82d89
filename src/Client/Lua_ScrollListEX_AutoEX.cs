/*
 * Exposes the methods of the ScrollListEX MonoBehaviour to Lua scripts through SLua. The reg
 * method builds the Lua type table, binding each static wrapper under the ScrollListEX type name
 * with MonoBehaviour as its parent. Each wrapper then follows the same path when Lua calls it:
 * count the arguments after self, resolve self, convert the Lua values into C# types, and forward
 * them to the matching ScrollListEX method. Errors are logged through XLog and return 0 rather
 * than raising a Lua error. An unmatched argument count also returns 0, without logging.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;

/// <summary>
/// Preserve keeps the Unity linker from stripping this class, which is only reached through
/// reflection-based registration rather than direct references.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_ScrollListEX_AutoEX : LuaObject
{
  public Lua_ScrollListEX_AutoEX()
  {
  }
  [UnityEngine.Scripting.Preserve]
  public static void reg(IntPtr l)
  {
    LuaObject.openTypeTable(l, "ScrollListEX", "MonoBehaviour");
    LuaObject.addMember(l, new LuaCSFunction(Init));
    LuaObject.addMember(l, new LuaCSFunction(SetItemCount));
    LuaObject.addMember(l, new LuaCSFunction(ResetShowItem));
    LuaObject.addMember(l, new LuaCSFunction(SetItemDirty));
    LuaObject.addMember(l, new LuaCSFunction(InsertItem));
    LuaObject.addMember(l, new LuaCSFunction(RemoveItem));
    LuaObject.addMember(l, new LuaCSFunction(MovePanelToItemIndex));
    LuaObject.addMember(l, new LuaCSFunction(SelectItem));
    LuaObject.addMember(l, new LuaCSFunction(CancelClick));
    LuaObject.addMember(l, new LuaCSFunction(SetItemActive));
    LuaObject.closeTable(l);
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int Init(IntPtr l)
  {
    try
    {
      // Stack index 1 holds the ScrollListEX instance itself, so subtracting 1 leaves only the
      // script arguments. For example, list:Init(a, b, f, g) puts 5 values on the stack, which
      // gives argc 4.
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 4)
      {
        // checkSelf reads the object at stack index 1. A null result, such as a destroyed
        // component, is logged and ends the call with 0.
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("Init:Can't find ScrollListEX!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        System.Int32 a3;
        checkType(l, 3, out a3);
        System.Action<ListItem, System.Int32, System.Boolean> a4;
        // Each Lua function is converted into an Action<ListItem, Int32, Boolean> so that
        // ScrollListEX can invoke it as an ordinary C# delegate.
        LuaDelegation.checkDelegate(l, 4, out a4);
        System.Action<ListItem, System.Int32, System.Boolean> a5;
        LuaDelegation.checkDelegate(l, 5, out a5);
        self.Init(a2, a3, a4, a5);
        return 1;
      }
    }
    catch (Exception e)
    {
      // Any exception from argument conversion or from ScrollListEX is reduced to a logged
      // message. The Lua caller sees no results instead of an error.
      XLog.LogError(e.Message);
      return 0;
    }
    // Reached when argc matches no branch: the call does nothing and nothing is logged.
    return 0;
  }
  [UnityEngine.Scripting.Preserve]
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  static public int SetItemCount(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 1)
      {
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("SetItemCount:Can't find ScrollListEX!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        self.SetItemCount(a2);
        return 1;
      }
      else if (argc == 2)
      {
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("SetItemCount:Can't find ScrollListEX!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        bool a3;
        checkType(l, 3, out a3);
        self.SetItemCount(a2, a3);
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
  static public int ResetShowItem(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("ResetShowItem:Can't find ScrollListEX!!!");
          return 0;
        }
        self.ResetShowItem();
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
  static public int SetItemDirty(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 1)
      {
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("SetItemDirty:Can't find ScrollListEX!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        self.SetItemDirty(a2);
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
  static public int InsertItem(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 1)
      {
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("InsertItem:Can't find ScrollListEX!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        self.InsertItem(a2);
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
  static public int RemoveItem(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 1)
      {
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("RemoveItem:Can't find ScrollListEX!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        self.RemoveItem(a2);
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
  static public int MovePanelToItemIndex(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 2)
      {
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("MovePanelToItemIndex:Can't find ScrollListEX!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        System.Single a3;
        checkType(l, 3, out a3);
        self.MovePanelToItemIndex(a2, a3);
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
  static public int SelectItem(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 3)
      {
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("SelectItem:Can't find ScrollListEX!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        bool a3;
        checkType(l, 3, out a3);
        bool a4;
        checkType(l, 4, out a4);
        self.SelectItem(a2, a3, a4);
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
  static public int CancelClick(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 0)
      {
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("CancelClick:Can't find ScrollListEX!!!");
          return 0;
        }
        self.CancelClick();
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
  static public int SetItemActive(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if (argc == 2)
      {
        ScrollListEX self = (ScrollListEX)checkSelf(l);
        if (self == null)
        {
          XLog.LogError("SetItemActive:Can't find ScrollListEX!!!");
          return 0;
        }
        System.Int32 a2;
        checkType(l, 2, out a2);
        bool a3;
        checkType(l, 3, out a3);
        self.SetItemActive(a2, a3);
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
