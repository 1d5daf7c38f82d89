/*
 * Exposes two ExtendableList members to Lua through SLua, following the same wrapper pattern. reg
 * registers the wrappers under an ExtendableList table with MonoBehaviour as its parent. Each
 * wrapper checks the stack height, resolves self from slot 1, reads typed arguments from slot 2
 * onward and calls the component. InitExtendableListData picks between two C# overloads by stack
 * height. A wrong count, a missing self or an exception all return 0, and only the last two are
 * logged.
 */
using System;
using SLua;
using KEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_ExtendableList_AutoEX : LuaObject
{
    private static LuaCSFunction dau = null;
    private static LuaCSFunction dav = null;

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int InitExtendableListData(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Seven slots mean the receiver plus six arguments: two Int32 values, a Boolean, two
            // Single values and a CellUpdateCallBack. These match the shorter overload, so a call
            // passing self and those six values has gettop 7 and takes this branch.
            if (argc == 7)
            {
                ExtendableList self = (ExtendableList)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("InitExtendableListData:Can't find ExtendableList!!!");
                    return 0;
                }
                Int32 a1;
                checkType(l, 2, out a1);
                Int32 a2;
                checkType(l, 3, out a2);
                Boolean a3;
                checkType(l, 4, out a3);
                Single a4;
                checkType(l, 5, out a4);
                Single a5;
                checkType(l, 6, out a5);
                ExtendableList.CellUpdateCallBack a6;
                 // The Lua function in slot 7 becomes the CellUpdateCallBack delegate the list
                 // keeps for its cell updates.
                 LuaDelegation.checkDelegate(l,7,out a6);
                self.InitExtendableListData(a1, a2,a3,a4,a5,a6);
                return 1;
            }
            else if (argc == 11)
            {
                ExtendableList self = (ExtendableList)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("InitExtendableListData:Can't find ExtendableList!!!");
                    return 0;
                }
                Int32 a1;
                checkType(l, 2, out a1);
                Int32 a2;
                checkType(l, 3, out a2);
                Boolean a3;
                checkType(l, 4, out a3);
                Single a4;
                checkType(l, 5, out a4);
                Single a5;
                checkType(l, 6, out a5);
                ExtendableList.CellUpdateCallBack a6;
                 LuaDelegation.checkDelegate(l,7,out a6);
                Single a7;
                checkType(l, 8, out a7);
                Single a8;
                checkType(l, 9, out a8);
                Single a9;
                checkType(l, 10, out a9);
                Single a10;
                checkType(l, 11, out a10);
                self.InitExtendableListData(a1, a2,a3,a4,a5,a6,a7,a8,a9,a10);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }

        // Any other count, such as 8, reaches here, and neither overload is called.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int SelectCell(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                ExtendableList self = (ExtendableList)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SelectCell:Can't find ExtendableList!!!");
                    return 0;
                }
                Int32 a1;
                // The Int32 in slot 2 is passed unchanged to SelectCell.
                checkType(l, 2, out a1);
                
                    self.SelectCell(a1);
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
    public static void reg(IntPtr l)
    {
        // Only these two wrappers are added to the ExtendableList table, so they are the only
        // ExtendableList members this table gives Lua directly.
        openTypeTable(l, "ExtendableList", "MonoBehaviour");
        addMember(l, InitExtendableListData);
        addMember(l, SelectCell);
        closeTable(l);
    }
}
