/*
 * Exposes a UnityEngine.UI.LayoutGroup component to Lua scripts through SLua. Each static method
 * is a Lua C function that works the same way: it counts the arguments after the self slot, gets
 * the component from stack slot 1 with checkSelf, reads any extra argument from slot 2, calls the
 * matching property or method, and pushes a result back when there is one. reg builds the Lua type
 * table that lists these functions, with UIBehaviour passed as the parent type name. Exceptions
 * never leave these functions: they are logged and 0 is returned. A wrong argument count also
 * returns 0, but without logging.
 */
using UnityEngine;
using System;
using SLua;
using Object = System.Object;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_LayoutGroup_Auto : LuaObject {

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetPadding(IntPtr l) {
    try {
        // op is the argument count without self. A call like obj:GetPadding() leaves only the
        // object on the stack, so gettop is 1 and op is 0. Any other count skips the body and
        // falls through to the final return 0 with nothing pushed.
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                // The == test uses Unity's overloaded equality for components. A component that
                // has been destroyed but is still referenced from Lua therefore counts as null
                // here and is logged instead of used.
                if (self == null) {
                    KEngine.XLog.LogError("GetPadding:Can't find UnityEngine.UI.LayoutGroup!!!");
                    // Returning 0 gives the Lua caller no results, so it sees nil rather than a
                    // Lua error.
                    return 0;
                }
            UnityEngine.RectOffset v=self.padding;
            pushValue(l,(object)v);
            // The return value tells Lua how many values were pushed, which here is the one
            // padding value.
            return 1;
        }
    }
    catch(Exception e) {
        // Catching here keeps a C# exception from propagating out of this callback into the Lua
        // runtime. Only the message is logged, so the stack trace is lost, and the Lua caller gets
        // no results.
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    // Reached only when op matched no branch, meaning the wrong number of arguments was passed.
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetPadding(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        // A setter needs exactly one argument after self. For example, obj:SetPadding(offset)
        // leaves two values on the stack, so gettop is 2 and op is 1.
        if (op == 1) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetPadding:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            UnityEngine.RectOffset v;
            // checkType converts the Lua value in slot 2 to a RectOffset before it is assigned to
            // the component.
            checkType<UnityEngine.RectOffset>(l,2,out v);
            self.padding=v;
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetChildAlignment(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetChildAlignment:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            UnityEngine.TextAnchor v=self.childAlignment;
            // The TextAnchor is pushed as its integer value, so Lua code sees a number, not an
            // enum name.
            pushEnum(l,(int)v);
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetChildAlignment(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 1) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetChildAlignment:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            UnityEngine.TextAnchor v;
            // checkEnum turns the number in slot 2 back into a TextAnchor. This is the same
            // integer form that GetChildAlignment hands out, so a value read from one group can be
            // passed straight to another.
            checkEnum<UnityEngine.TextAnchor>(l,2,out v);
            self.childAlignment=v;
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CalculateLayoutInputHorizontal(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("CalculateLayoutInputHorizontal:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            // In Unity's layout system, this pass computes the group's horizontal min, preferred
            // and flexible sizes from its children. GetMinWidth, GetPreferredWidth and
            // GetFlexibleWidth return those stored totals, so run this first after children
            // change, or they report older values.
            self.CalculateLayoutInputHorizontal();
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int CalculateLayoutInputVertical(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("CalculateLayoutInputVertical:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            // This is the vertical counterpart of CalculateLayoutInputHorizontal, and it feeds
            // GetMinHeight, GetPreferredHeight and GetFlexibleHeight. Unity's layout order runs
            // the horizontal passes before the vertical ones, because heights can depend on
            // widths.
            self.CalculateLayoutInputVertical();
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetMinWidth(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetMinWidth:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            // The float is pushed as a Lua number. It is only as current as the last
            // CalculateLayoutInputHorizontal pass.
            System.Single v=self.minWidth;
            pushValue(l,v);
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetPreferredWidth(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetPreferredWidth:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            System.Single v=self.preferredWidth;
            pushValue(l,v);
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetFlexibleWidth(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetFlexibleWidth:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            System.Single v=self.flexibleWidth;
            pushValue(l,v);
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetMinHeight(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetMinHeight:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            System.Single v=self.minHeight;
            pushValue(l,v);
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetPreferredHeight(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetPreferredHeight:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            System.Single v=self.preferredHeight;
            pushValue(l,v);
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetFlexibleHeight(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetFlexibleHeight:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            System.Single v=self.flexibleHeight;
            pushValue(l,v);
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetLayoutPriority(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("GetLayoutPriority:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            // Unity uses layoutPriority to choose which of several layout elements on the same
            // object supplies the sizes. The integer is pushed as a Lua number.
            System.Int32 v=self.layoutPriority;
            pushValue(l,v);
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetLayoutHorizontal(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetLayoutHorizontal:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            // Positions and sizes the children along the horizontal axis, using the inputs from
            // CalculateLayoutInputHorizontal. Unity's own order is: calculate horizontal, set
            // horizontal, calculate vertical, set vertical.
            self.SetLayoutHorizontal();
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetLayoutVertical(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutGroup self = (UnityEngine.UI.LayoutGroup)checkSelf(l);
                if (self == null) {
                    KEngine.XLog.LogError("SetLayoutVertical:Can't find UnityEngine.UI.LayoutGroup!!!");
                    return 0;
                }
            // Places children vertically from the CalculateLayoutInputVertical results, so call it
            // after that pass.
            self.SetLayoutVertical();
            return 1;
        }
    }
    catch(Exception e) {
        KEngine.XLog.LogError(e.Message);
        return 0;
    }
    return 0;
    }

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // openTypeTable starts the Lua table for the type name LayoutGroup and passes UIBehaviour
        // as its parent type name. Every addMember until closeTable adds a function to this open
        // table, so each addMember call must stay between the two.
        openTypeTable(l,"LayoutGroup","UIBehaviour");
        addMember(l,GetPadding);
        addMember(l,SetPadding);
        addMember(l,GetChildAlignment);
        addMember(l,SetChildAlignment);
        addMember(l,CalculateLayoutInputHorizontal);
        addMember(l,CalculateLayoutInputVertical);
        addMember(l,GetMinWidth);
        addMember(l,GetPreferredWidth);
        addMember(l,GetFlexibleWidth);
        addMember(l,GetMinHeight);
        addMember(l,GetPreferredHeight);
        addMember(l,GetFlexibleHeight);
        addMember(l,GetLayoutPriority);
        addMember(l,SetLayoutHorizontal);
        addMember(l,SetLayoutVertical);
        // closeTable ends the table that openTypeTable began, which completes the registration of
        // these fifteen functions.
        closeTable(l);
    }
}
