/*
 * Exposes Unity's LayoutRebuilder to Lua through SLua. Two functions wrap the static entry points
 * and take a RectTransform from stack slot 2. The rest get a LayoutRebuilder instance from slot 1
 * and forward to it, including the object members GetHashCode, Equals and ToString. Every function
 * checks the argument count, logs and returns 0 when self is missing or an exception is caught,
 * and returns 0 silently on a wrong count. reg registers all of them in one type table.
 */
using UnityEngine;
using System;
using SLua;
using Object = System.Object;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_LayoutRebuilder_Auto : LuaObject {

    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int ForceRebuildLayoutImmediate(IntPtr l) {
    try {
        // Even for these static calls op is gettop minus 1. Slot 1 is never read, so the
        // RectTransform must sit in slot 2 and the stack must hold exactly two values.
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 1) {
            UnityEngine.RectTransform a1;
            checkType<UnityEngine.RectTransform>(l,2,out a1);
            // Rebuilds the layout under the given RectTransform during this call.
            // MarkLayoutForRebuild, by contrast, only queues the work for the next canvas update.
            UnityEngine.UI.LayoutRebuilder.ForceRebuildLayoutImmediate(a1);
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
    static public int MarkLayoutForRebuild(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 1) {
            UnityEngine.RectTransform a1;
            checkType<UnityEngine.RectTransform>(l,2,out a1);
            // Only marks the layout. The rebuild happens later in the canvas update, so sizes read
            // right after this call still hold their old values.
            UnityEngine.UI.LayoutRebuilder.MarkLayoutForRebuild(a1);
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
    static public int GetTransform(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutRebuilder self = (UnityEngine.UI.LayoutRebuilder)checkSelf(l);
                // LayoutRebuilder is a plain class, not a UnityEngine.Object, so ReferenceEquals
                // tests only for a null reference and bypasses any overloaded == operator.
                if (object.ReferenceEquals(self, null)) {
                    KEngine.XLog.LogError("GetTransform:Can't find UnityEngine.UI.LayoutRebuilder!!!");
                    return 0;
                }
            UnityEngine.Transform v=self.transform;
            // The cast to UnityEngine.Object selects the pushValue overload that takes Unity
            // objects.
            pushValue(l,(UnityEngine.Object)v);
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
    static public int IsDestroyed(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutRebuilder self = (UnityEngine.UI.LayoutRebuilder)checkSelf(l);
                if (object.ReferenceEquals(self, null)) {
                    KEngine.XLog.LogError("IsDestroyed:Can't find UnityEngine.UI.LayoutRebuilder!!!");
                    return 0;
                }
            // The bool is pushed as a Lua boolean.
            System.Boolean v=self.IsDestroyed();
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
    static public int Rebuild(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 1) {
                UnityEngine.UI.LayoutRebuilder self = (UnityEngine.UI.LayoutRebuilder)checkSelf(l);
                if (object.ReferenceEquals(self, null)) {
                    KEngine.XLog.LogError("Rebuild:Can't find UnityEngine.UI.LayoutRebuilder!!!");
                    return 0;
                }
            UnityEngine.UI.CanvasUpdate a1;
            // The CanvasUpdate stage arrives from Lua as its integer value and is converted by
            // checkEnum. It is passed straight to Rebuild, which decides what work that stage
            // does.
            checkEnum<UnityEngine.UI.CanvasUpdate>(l,2,out a1);
            self.Rebuild(a1);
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
    static public int LayoutComplete(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutRebuilder self = (UnityEngine.UI.LayoutRebuilder)checkSelf(l);
                if (object.ReferenceEquals(self, null)) {
                    KEngine.XLog.LogError("LayoutComplete:Can't find UnityEngine.UI.LayoutRebuilder!!!");
                    return 0;
                }
            // Forwarded directly. LayoutComplete and GraphicUpdateComplete are ICanvasElement
            // callbacks that the canvas normally invokes after its layout and graphic passes.
            self.LayoutComplete();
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
    static public int GraphicUpdateComplete(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutRebuilder self = (UnityEngine.UI.LayoutRebuilder)checkSelf(l);
                if (object.ReferenceEquals(self, null)) {
                    KEngine.XLog.LogError("GraphicUpdateComplete:Can't find UnityEngine.UI.LayoutRebuilder!!!");
                    return 0;
                }
            self.GraphicUpdateComplete();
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
    static public int GetHashCode(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutRebuilder self = (UnityEngine.UI.LayoutRebuilder)checkSelf(l);
                if (object.ReferenceEquals(self, null)) {
                    KEngine.XLog.LogError("GetHashCode:Can't find UnityEngine.UI.LayoutRebuilder!!!");
                    return 0;
                }
            // The hash is pushed as a Lua number. Lua can pair it with Equals to compare two
            // rebuilder handles.
            System.Int32 v=self.GetHashCode();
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
    static public int Equals(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 1) {
                UnityEngine.UI.LayoutRebuilder self = (UnityEngine.UI.LayoutRebuilder)checkSelf(l);
                if (object.ReferenceEquals(self, null)) {
                    KEngine.XLog.LogError("Equals:Can't find UnityEngine.UI.LayoutRebuilder!!!");
                    return 0;
                }
            System.Object a1;
            checkType<System.Object>(l,2,out a1);
            // The call goes through System.Object's virtual Equals(object), so any override in
            // LayoutRebuilder decides the result. a1 can be any Lua value that converts to
            // System.Object.
            System.Boolean v=((System.Object)self).Equals(a1);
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
    static public int ToString(IntPtr l) {
    try {
        int op = LuaDLL.lua_gettop(l) - 1;
        if (op == 0) {
                UnityEngine.UI.LayoutRebuilder self = (UnityEngine.UI.LayoutRebuilder)checkSelf(l);
                if (object.ReferenceEquals(self, null)) {
                    KEngine.XLog.LogError("ToString:Can't find UnityEngine.UI.LayoutRebuilder!!!");
                    return 0;
                }
            // The string is pushed to Lua as a Lua string.
            System.String v=self.ToString();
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
    static public void reg(IntPtr l) {
        // Opens the LayoutRebuilder table. Every addMember below adds to it until closeTable, so
        // any new function has to be registered between these two calls.
        openTypeTable(l,"LayoutRebuilder",string.Empty);
        addMember(l,ForceRebuildLayoutImmediate);
        addMember(l,MarkLayoutForRebuild);
        addMember(l,GetTransform);
        addMember(l,IsDestroyed);
        addMember(l,Rebuild);
        addMember(l,LayoutComplete);
        addMember(l,GraphicUpdateComplete);
        addMember(l,GetHashCode);
        addMember(l,Equals);
        addMember(l,ToString);
        closeTable(l);
    }
}
