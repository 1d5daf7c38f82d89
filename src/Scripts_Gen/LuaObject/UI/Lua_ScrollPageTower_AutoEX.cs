/*
 * Lets Lua scripts drive a ScrollPageTower component through SLua. Each static wrapper checks the
 * Lua stack size, resolves the component from stack slot 1 with checkSelf, converts the remaining
 * slots with checkType, calls the matching member, and pushes any result back. The argument count
 * always includes self, so a call with no arguments expects a stack of exactly 1. reg registers
 * every wrapper in one type table, and it has to run before Lua can call any of them. Exceptions
 * are logged and turned into a return of 0, so a failing call gives Lua no values rather than a
 * Lua error.
 */
using System;
using SLua;
using UnityEngine;
using KEngine;
/// <summary>
/// Unity's code stripping could remove this class because it is reached only through the delegates
/// built in reg, so it is kept with PreserveAttribute.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_ScrollPageTower_AutoEX : LuaObject
{

   /// <summary>
   /// MonoPInvokeCallback marks this method as callable from the native Lua runtime, which
   /// ahead-of-time builds such as IL2CPP need.
   /// </summary>
   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.PreserveAttribute]
   static public int GetPageCount(IntPtr l)
   {
      try
      {
         int argc = LuaDLL.lua_gettop(l);
         // Any stack size other than 1 skips the body and ends at the final return 0, with nothing
         // pushed and nothing logged.
         if (argc == 1)
         {
            ScrollPageTower self = (ScrollPageTower)checkSelf(l);
            if (self == null)
            {
               KEngine.XLog.LogError("GetPageCount:Can't find ScrollPageTower!!!");
               // Returning 0 tells Lua that no values were pushed, so the caller reads nil.
               return 0;
            }
            var ret = self.PageCount;
            pushValue(l, ret);
            // The return value is the number of values pushed onto the Lua stack.
            return 1;
         }
      }
      catch (Exception e)
      {
         // Only the message is logged, and the stack trace is dropped.
         KEngine.XLog.LogError(e.Message);
		 return 0;
      }
      return 0;
   }

   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.PreserveAttribute]
   static public int SetPageCount(IntPtr l)
   {
      try
      {
         int argc = LuaDLL.lua_gettop(l);
         // Stack slot 1 holds self and slot 2 holds the new page count.
         if (argc == 2)
         {
            ScrollPageTower self = (ScrollPageTower)checkSelf(l);
            if (self == null)
            {
               KEngine.XLog.LogError("SetPageCount:Can't find ScrollPageTower!!!");
               return 0;
            }
            int arg0;
            // The value at slot 2 is converted to int before the property is assigned.
            checkType(l, 2, out arg0);
            self.PageCount = arg0;
            return 1;
         }
      }
      catch (Exception e)
      {
         KEngine.XLog.LogError(e.Message);
		 return 0;
      }
      return 0;
   }

   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.PreserveAttribute]
   static public int Init(IntPtr l)
   {
      try
      {
         int argc = LuaDLL.lua_gettop(l);
         // A stack of 5 means self plus four arguments: two ints in slots 2 and 3, then two floats
         // in slots 4 and 5, passed to Init in that order.
         if (argc == 5)
         {
            ScrollPageTower self = (ScrollPageTower)checkSelf(l);
            if (self == null)
            {
               KEngine.XLog.LogError("Init:Can't find ScrollPageTower!!!");
               return 0;
            }
            int arg0;
            checkType(l, 2, out arg0);
            int arg1;
            checkType(l, 3, out arg1);
            float arg2;
            checkType(l, 4, out arg2);
            float arg3;
            checkType(l, 5, out arg3);
            self.Init(arg0, arg1, arg2, arg3);
            return 1;
         }
      }
      catch (Exception e)
      {
         KEngine.XLog.LogError(e.Message);
		 return 0;
      }
      return 0;
   }

   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.PreserveAttribute]
   static public int GetCurrentPageIndex(IntPtr l)
   {
      try
      {
         int argc = LuaDLL.lua_gettop(l);
         // This wrapper takes no arguments besides self, so it expects a stack of exactly 1.
         if (argc == 1)
         {
            ScrollPageTower self = (ScrollPageTower)checkSelf(l);
            if (self == null)
            {
               KEngine.XLog.LogError("GetCurrentPageIndex:Can't find ScrollPageTower!!!");
               return 0;
            }
            var ret = self.GetCurrentPageIndex();
            pushValue(l, ret);
            return 1;
         }
      }
      catch (Exception e)
      {
         KEngine.XLog.LogError(e.Message);
		 return 0;
      }
      return 0;
   }

   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.PreserveAttribute]
   static public int GotoPage(IntPtr l)
   {
      try
      {
         int argc = LuaDLL.lua_gettop(l);
         // Slot 2 is the target page index and is passed on as given, with no range check at this
         // layer.
         if (argc == 2)
         {
            ScrollPageTower self = (ScrollPageTower)checkSelf(l);
            if (self == null)
            {
               KEngine.XLog.LogError("GotoPage:Can't find ScrollPageTower!!!");
               return 0;
            }
            int arg0;
            checkType(l, 2, out arg0);
            self.GotoPage(arg0);
            return 1;
         }
      }
      catch (Exception e)
      {
         KEngine.XLog.LogError(e.Message);
		 return 0;
      }
      return 0;
   }

   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.PreserveAttribute]
   static public int GotoPageUpdate(IntPtr l)
   {
      try
      {
         int argc = LuaDLL.lua_gettop(l);
         // A stack of 3 means self plus two ints from slots 2 and 3, passed in that order.
         if (argc == 3)
         {
            ScrollPageTower self = (ScrollPageTower)checkSelf(l);
            if (self == null)
            {
               KEngine.XLog.LogError("GotoPageUpdate:Can't find ScrollPageTower!!!");
               return 0;
            }
            int arg0;
            checkType(l, 2, out arg0);
            int arg1;
            checkType(l, 3, out arg1);
            self.GotoPageUpdate(arg0, arg1);
            return 1;
         }
      }
      catch (Exception e)
      {
         KEngine.XLog.LogError(e.Message);
		 return 0;
      }
      return 0;
   }

   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.PreserveAttribute]
   static public int GetLocalPositionByIndex(IntPtr l)
   {
      try
      {
         int argc = LuaDLL.lua_gettop(l);
         if (argc == 2)
         {
            ScrollPageTower self = (ScrollPageTower)checkSelf(l);
            if (self == null)
            {
               KEngine.XLog.LogError("GetLocalPositionByIndex:Can't find ScrollPageTower!!!");
               return 0;
            }
            int arg0;
            checkType(l, 2, out arg0);
            // pushValue is chosen by the static type of ret, so the component's return type
            // decides how Lua receives it.
            var ret = self.GetLocalPositionByIndex(arg0);
            pushValue(l, ret);
            return 1;
         }
      }
      catch (Exception e)
      {
         KEngine.XLog.LogError(e.Message);
		 return 0;
      }
      return 0;
   }

   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.PreserveAttribute]
   static public int SetPageUpdateCallBack(IntPtr l)
   {
      try
      {
         int argc = LuaDLL.lua_gettop(l);
         if (argc == 2)
         {
            ScrollPageTower self = (ScrollPageTower)checkSelf(l);
            if (self == null)
            {
               KEngine.XLog.LogError("SetPageUpdateCallBack:Can't find ScrollPageTower!!!");
               return 0;
            }
            ScrollPageTower.PageUpdateCallBack arg0;
            // checkDelegate turns the Lua function in slot 2 into a PageUpdateCallBack delegate,
            // so the component can later call back into Lua code.
            LuaDelegation.checkDelegate(l, 2, out arg0);
            self.SetPageUpdateCallBack(arg0);
            return 1;
         }
      }
      catch (Exception e)
      {
         KEngine.XLog.LogError(e.Message);
		 return 0;
      }
      return 0;
   }

   [MonoPInvokeCallback(typeof(LuaCSFunction))]
   [UnityEngine.Scripting.PreserveAttribute]
   static public int GetViewSizeDelta(IntPtr l)
   {
      try
      {
         int argc = LuaDLL.lua_gettop(l);
         if (argc == 1)
         {
            ScrollPageTower self = (ScrollPageTower)checkSelf(l);
            if (self == null)
            {
               KEngine.XLog.LogError("GetViewSizeDelta:Can't find ScrollPageTower!!!");
               return 0;
            }
            // The size delta comes from the component and is pushed as one value.
            var ret = self.GetViewSizeDelta();
            pushValue(l, ret);
            return 1;
         }
      }
      catch (Exception e)
      {
         KEngine.XLog.LogError(e.Message);
		 return 0;
      }
      return 0;
   }

   [UnityEngine.Scripting.PreserveAttribute]
   static public void reg(IntPtr l)
   {
      // The Lua type is named ScrollPageTower and registered with MonoBehaviour as its parent
      // type.
      openTypeTable(l, "ScrollPageTower", "MonoBehaviour");
      // Each addMember adds one wrapper to the table opened above, so each one has to run before
      // closeTable.
      addMember(l, GetPageCount);
      addMember(l, SetPageCount);
      addMember(l, Init);
      addMember(l, GetCurrentPageIndex);
      addMember(l, GotoPage);
      addMember(l, GotoPageUpdate);
      addMember(l, GetLocalPositionByIndex);
      addMember(l, SetPageUpdateCallBack);
      addMember(l, GetViewSizeDelta);
      // closeTable finishes the table, and no members can be added to it after this call.
      closeTable(l);
   }
}
