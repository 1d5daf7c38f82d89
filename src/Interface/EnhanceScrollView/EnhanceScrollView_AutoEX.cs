/*
 * Exposes EnhanceScrollView to Lua through SLua. reg builds a Lua type table named
 * EnhanceScrollView with MonoBehaviour as its parent and fills it with static wrappers that take
 * the raw Lua state pointer. When Lua calls a member, its wrapper first checks the stack height.
 * It then reads self from slot 1 for instance members and arguments from slot 2 onward, calls the
 * C# member, and pushes the result for members that return one. A wrong argument count returns 0
 * without logging. A missing self or a thrown exception is logged through XLog and also returns 0,
 * so the wrapper itself raises no Lua error.
 */
using System;
using SLua;
using KEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_EnhanceScrollView_AutoEX : LuaObject
{
    private static LuaCSFunction dad = null;
    private static LuaCSFunction dae = null;
    private static LuaCSFunction daf = null;
    private static LuaCSFunction dag = null;
    private static LuaCSFunction dah = null;
    private static LuaCSFunction dai = null;
    private static LuaCSFunction daj = null;
    private static LuaCSFunction dak = null;
    private static LuaCSFunction dal = null;
    private static LuaCSFunction dam = null;
    private static LuaCSFunction dan = null;
    private static LuaCSFunction dao = null;
    private static LuaCSFunction dap = null;
    private static LuaCSFunction daq = null;
    private static LuaCSFunction dar = null;
    private static LuaCSFunction das = null;
    private static LuaCSFunction dat = null;

    /// <summary>
    /// MonoPInvokeCallback lets an AOT build such as IL2CPP pass this static method to native Lua
    /// as a callback. Preserve keeps Unity's code stripping from removing it. Every wrapper below
    /// carries the same pair.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int GetGetInstance(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Slot 1 holds whatever Lua passed as the receiver. It is counted but never read,
            // because GetInstance is reached through the type, so exactly one stack value is
            // expected.
            if (argc == 1)
            {
                EnhanceScrollView ret = EnhanceScrollView.GetInstance;
                pushValue(l, ret);
                // Returning 1 tells Lua that one value, the pushed instance, is the call's result.
                return 1;
            }
        }
        catch (Exception e)
        {
            // Only the message is logged, so the stack trace is lost, and Lua gets no result from
            // the call.
            XLog.LogError(e.Message);
            return 0;
        }

        // This is reached only when the argument count does not match. Nothing is logged and the
        // C# member is not called.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int SortPosition(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Slot 1 is the receiver, which this static comparison ignores. Slots 2 and 3 hold the
            // two EnhanceItem values, passed to SortPosition in that order.
            if (argc == 3)
            {
                EnhanceItem a1;
                // The generic checkType converts the value in the given slot to EnhanceItem. If
                // that conversion throws, the catch below logs it and returns 0.
                checkType<EnhanceItem>(l, 2, out a1);
                EnhanceItem a2;
                checkType<EnhanceItem>(l, 3, out a2);
                var ret = EnhanceScrollView.SortPosition(a1,a2);
            pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int EnableDrag(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                // checkSelf gives back the C# object bound to slot 1. Casting it to
                // UnityEngine.Object makes == use Unity's overload, so a destroyed component also
                // counts as null here.
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    // The message names the wrapper, so a log line shows which Lua call lost its
                    // target. Every instance wrapper repeats this check with its own name.
                    XLog.LogError("EnableDrag:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                Boolean a1;
                checkType(l, 2, out a1);
                
                    self.EnableDrag(a1);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int InitScrollView(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // The four slots are the receiver, two Int32 values and a Vector2. They reach
            // InitScrollView in the same order as on the stack.
            if (argc == 4)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("InitScrollView:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                Int32 a1;
                checkType(l, 2, out a1);
                Int32 a2;
                checkType(l, 3, out a2);
                UnityEngine.Vector2 a3;
                // The Vector2 is built from the Lua value in slot 4 by SLua's checkType
                // conversion.
                checkType(l, 4, out a3);
                
                    self.InitScrollView(a1, a2,a3);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int BindEnhanceItemaTolist(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("BindEnhanceItemaTolist:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                System.String a1;
                // The string in slot 2 is the only argument passed on to BindEnhanceItemaTolist.
                checkType(l, 2, out a1);
                
                    self.BindEnhanceItemaTolist(a1);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int DisableLerpTween(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Only the receiver is expected. A call with any extra argument falls through to
            // return 0, and DisableLerpTween is not called.
            if (argc == 1)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("DisableLerpTween:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                
                    self.DisableLerpTween();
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int UpdateEnhanceScrollView(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("UpdateEnhanceScrollView:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                Single a1;
                // The Lua number in slot 2 is read as a Single before it is passed on.
                checkType(l, 2, out a1);
                
                    self.UpdateEnhanceScrollView(a1);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int SetHorizontalTargetItemIndex(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("SetHorizontalTargetItemIndex:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                EnhanceItem a1;
                // As in SortPosition, the EnhanceItem is read with the generic checkType from slot
                // 2.
                checkType<EnhanceItem>(l, 2, out a1);
                
                    self.SetHorizontalTargetItemIndex(a1);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int OnBtnRightClick(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // OnBtnRightClick and OnBtnLeftClick take no arguments, so a stack height of exactly 1
            // (the receiver alone) is required.
            if (argc == 1)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("OnBtnRightClick:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                
                    self.OnBtnRightClick();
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int OnBtnLeftClick(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("OnBtnLeftClick:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                
                    self.OnBtnLeftClick();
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int GetFarLeftEnhanceItem(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetFarLeftEnhanceItem:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                // Whatever GetFarLeftEnhanceItem returns is pushed as the single result.
                // GetFarRightEnhanceItem below does the same for its own result.
                var ret = self.GetFarLeftEnhanceItem();
            pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int GetFarRightEnhanceItem(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("GetFarRightEnhanceItem:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                var ret = self.GetFarRightEnhanceItem();
            pushValue(l, ret);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int MoveLeftInAdvanceEnhanceItemsSort(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // The two MoveInAdvance wrappers take only the receiver and push nothing of their own.
            if (argc == 1)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("MoveLeftInAdvanceEnhanceItemsSort:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                
                    self.MoveLeftInAdvanceEnhanceItemsSort();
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int MoveRightInAdvanceEnhanceItemsSort(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("MoveRightInAdvanceEnhanceItemsSort:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                
                    self.MoveRightInAdvanceEnhanceItemsSort();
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int IsUpdateItemList(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("IsUpdateItemList:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                Int32 a1;
                // The Int32 in slot 2 is the only argument. The value IsUpdateItemList returns is
                // pushed as the call's result.
                checkType(l, 2, out a1);
                    var ret = self.IsUpdateItemList(a1);
                pushValue(l, ret);
                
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int UpdateCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("UpdateCallBack:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                EnhanceScrollView.updateCallBack a1;
                 // checkDelegate turns the Lua value in slot 2 into an
                 // EnhanceScrollView.updateCallBack delegate. That delegate is handed to the
                 // component, which can later call back into Lua through it.
                 LuaDelegation.checkDelegate(l,2,out a1);
                self.UpdateCallBack(a1);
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

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    public static int EndCallBack(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                EnhanceScrollView self = (EnhanceScrollView)checkSelf(l);
                if ((UnityEngine.Object)self == null)
                {
                    XLog.LogError("EndCallBack:Can't find EnhanceScrollView!!!");
                    return 0;
                }
                EnhanceScrollView.endCallBack a1;
                 // This does the same conversion as UpdateCallBack, but for the endCallBack
                 // delegate type.
                 LuaDelegation.checkDelegate(l,2,out a1);
                self.EndCallBack(a1);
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
        // openTypeTable must come first so that each addMember call lands in the EnhanceScrollView
        // table, whose parent is MonoBehaviour. addMember registers each wrapper under its method
        // name, so Lua calls, for example, GetGetInstance rather than the C# property name.
        openTypeTable(l, "EnhanceScrollView", "MonoBehaviour");
        addMember(l, GetGetInstance);
        addMember(l, SortPosition);
        addMember(l, EnableDrag);
        addMember(l, InitScrollView);
        addMember(l, BindEnhanceItemaTolist);
        addMember(l, DisableLerpTween);
        addMember(l, UpdateEnhanceScrollView);
        addMember(l, SetHorizontalTargetItemIndex);
        addMember(l, OnBtnRightClick);
        addMember(l, OnBtnLeftClick);
        addMember(l, GetFarLeftEnhanceItem);
        addMember(l, GetFarRightEnhanceItem);
        addMember(l, MoveLeftInAdvanceEnhanceItemsSort);
        addMember(l, MoveRightInAdvanceEnhanceItemsSort);
        addMember(l, IsUpdateItemList);
        addMember(l, UpdateCallBack);
        addMember(l, EndCallBack);
        // closeTable ends the table opened by openTypeTable and must follow the last addMember
        // call.
        closeTable(l);
    }
}
