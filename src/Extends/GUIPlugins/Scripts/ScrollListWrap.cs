/*
 * Exposes a ScrollList component to Lua scripts through SLua: each static wrapper reads the
 * receiver and its arguments off the Lua stack, calls the matching ScrollList method, and returns
 * a result count to Lua. Every wrapper chooses its path by the stack size from lua_gettop. A count
 * it does not expect, a missing receiver or any thrown exception is logged through XLog or
 * ignored, and 0 is returned instead of raising a Lua error. reg must run once per Lua state to
 * build the "ScrollList" type table with MonoBehaviour as its parent. Only after that can Lua code
 * reach these wrappers.
 */
using System;
using SLua;
using KEngine;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Preserve stops Unity's managed code stripping from removing the class, which matters when no
/// ordinary C# code calls it.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_ScrollList_AutoEX : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback lets this static method be passed to native Lua code as a callback under
    /// AOT builds such as IL2CPP. SetScrollList is the one wrapper with two argument shapes, chosen
    /// by stack size alone.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetScrollList(IntPtr l)
    {
        try
        {
            // The count includes the receiver in slot 1, which is why each comparison below is
            // written as argument count plus one.
            int argc = LuaDLL.lua_gettop(l);

            // Seven-argument form: a call like list:SetScrollList(a, b, c, d, e, f, g) puts self
            // at index 1 and the arguments at 2..8, so gettop is 8. The arguments are read as int,
            // int, bool, then four floats.
            if (argc == 7 + 1)
            {
                // If the receiver cannot be resolved to a ScrollList, the call is logged and 0 is
                // returned before any argument is read.
                ScrollList self = (ScrollList)checkSelf(l);
                if (self == null) { XLog.LogError("SetScrollList:Can't find ScrollList!!!"); return 0; }
                System.Int32 a1;
                checkType(l, 2, out a1);
                System.Int32 a2;
                checkType(l, 3, out a2);
                System.Boolean a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                System.Single a5;
                checkType(l, 6, out a5);
                System.Single a6;
                checkType(l, 7, out a6);
                System.Single a7;
                checkType(l, 8, out a7);
                self.SetScrollList(a1, a2, a3, a4, a5, a6, a7);
                return 1;
            }
            else if (argc == 12 + 1)
            {
                ScrollList self = (ScrollList)checkSelf(l);
                if (self == null) { XLog.LogError("SetScrollList:Can't find ScrollList!!!"); return 0; }
                System.Int32 a1;
                checkType(l, 2, out a1);
                System.Int32 a2;
                checkType(l, 3, out a2);
                System.Boolean a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                System.Single a5;
                checkType(l, 6, out a5);
                System.Single a6;
                checkType(l, 7, out a6);
                System.Single a7;
                checkType(l, 8, out a7);
                System.Single a8;
                checkType(l, 9, out a8);
                System.Single a9;
                checkType(l, 10, out a9);
                System.Single a10;
                checkType(l, 11, out a10);
                System.Single a11;
                checkType(l, 12, out a11);
                System.Boolean a12;
                checkType(l, 13, out a12);
                self.SetScrollList(a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12);
                return 1;
            }
            else
            {
                // Any other count, for example eight arguments, falls here: nothing is called,
                // nothing is logged, and Lua receives no values.
                return 0;
            }
        }
	    catch (Exception e)
	    {
            // Only the exception message is logged, not its stack trace. Returning 0 here means
            // the Lua caller continues as if the call returned nothing.
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Init(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                ScrollList self = (ScrollList)checkSelf(l);
                if (self == null) { XLog.LogError("Init:Can't find ScrollList!!!"); return 0; }
                System.Int32 a1;
                checkType(l, 2, out a1);
                self.Init(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int UpdateItem(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2 + 1)
            {
                ScrollList self = (ScrollList)checkSelf(l);
                if (self == null) { XLog.LogError("UpdateItem:Can't find ScrollList!!!"); return 0; }
                System.Int32 a1;
                checkType(l, 2, out a1);
                System.Boolean a2;
                checkType(l, 3, out a2);
                self.UpdateItem(a1, a2);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GotoIndex(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 2 + 1)
            {
                ScrollList self = (ScrollList)checkSelf(l);
                if (self == null) { XLog.LogError("GotoIndex:Can't find ScrollList!!!"); return 0; }
                System.Int32 a1;
                checkType(l, 2, out a1);
                System.Boolean a2;
                checkType(l, 3, out a2);
                self.GotoIndex(a1, a2);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int AddItem(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 0 + 1)
            {
                ScrollList self = (ScrollList)checkSelf(l);
                if (self == null) { XLog.LogError("AddItem:Can't find ScrollList!!!"); return 0; }
                self.AddItem();
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DelItem(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 0 + 1)
            {
                ScrollList self = (ScrollList)checkSelf(l);
                if (self == null) { XLog.LogError("DelItem:Can't find ScrollList!!!"); return 0; }
                self.DelItem();
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetItemUpdateCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                ScrollList self = (ScrollList)checkSelf(l);
                if (self == null) { XLog.LogError("SetItemUpdateCallBack:Can't find ScrollList!!!"); return 0; }
                ScrollList.ItemUpdateCallBack a1;
                // The Lua value at index 2 is turned into a ScrollList.ItemUpdateCallBack through
                // SLua's delegate conversion before being handed to the list.
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetItemUpdateCallBack(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetInitCompleteCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 1 + 1)
            {
                ScrollList self = (ScrollList)checkSelf(l);
                if (self == null) { XLog.LogError("SetInitCompleteCallBack:Can't find ScrollList!!!"); return 0; }
                ScrollList.InitCompleteCallBack a1;
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetInitCompleteCallBack(a1);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetRealCellSize(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);

            if (argc == 0 + 1)
            {
                ScrollList self = (ScrollList)checkSelf(l);
                if (self == null) { XLog.LogError("GetRealCellSize:Can't find ScrollList!!!"); return 0; }
                // This is the only ScrollList wrapper that pushes a value: the result of
                // GetRealCellSize goes onto the stack and the return of 1 makes it the single Lua
                // result.
                var ret = self.GetRealCellSize();
                pushValue(l, ret);
                return 1;
            }
            else
            {
                return 0;
            }
        }
	    catch (Exception e)
	    {
            XLog.LogError(e.Message);
		    return 0;
	    }
    }

	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l)
	{
		// The type table must be opened before any addMember call, because each addMember adds to
		// whichever table is currently open. This also names the parent type so MonoBehaviour
		// members stay reachable.
		SLua.LuaObject.openTypeTable(l,"ScrollList","MonoBehaviour");
		SLua.LuaObject.addMember(l,SetScrollList);


		SLua.LuaObject.addMember(l,Init);

		SLua.LuaObject.addMember(l,UpdateItem);

		SLua.LuaObject.addMember(l,GotoIndex);

		SLua.LuaObject.addMember(l,AddItem);

		SLua.LuaObject.addMember(l,DelItem);

		SLua.LuaObject.addMember(l,SetItemUpdateCallBack);

		SLua.LuaObject.addMember(l,SetInitCompleteCallBack);

		SLua.LuaObject.addMember(l,GetRealCellSize);




		// Closing the table ends registration. Members added after this line would not land in the
		// ScrollList table.
		SLua.LuaObject.closeTable(l);
	}
}
