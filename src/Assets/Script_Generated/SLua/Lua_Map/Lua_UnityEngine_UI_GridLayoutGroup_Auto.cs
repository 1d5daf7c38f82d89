/*
 * Exposes a UnityEngine.UI.GridLayoutGroup to Lua scripts through SLua by wrapping its corner,
 * axis, cell size, spacing, constraint and constraint count properties, plus its four layout
 * calls, as static Lua C functions. Each wrapper counts the Lua arguments, fetches the component
 * from stack slot 1, reads or writes one property or calls one method, and returns the number of
 * results it reports. Errors are logged through XLog rather than raised into Lua. The reg method
 * then adds every wrapper to a type table named "GridLayoutGroup", which declares "LayoutGroup" as
 * its parent.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_GridLayoutGroup_Auto : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback marks the method so that native Lua code can call it back on
    /// ahead-of-time platforms such as IL2CPP. Preserve keeps Unity's code stripping from removing
    /// it, since it is reached only through the registration in reg.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetStartCorner(IntPtr l) {
        try {
            // Slot 1 holds the component itself, so one is subtracted from the stack size. For
            // grid:GetStartCorner(), lua_gettop returns 1 and argc is 0, so a getter accepts only
            // that case.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                // checkSelf reads the object in slot 1. A null result is logged and the wrapper
                // returns 0 results instead of throwing.
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetStartCorner:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                var ret=self.startCorner;
                // The enum is cast to int, so Lua receives the corner as a plain number and not as
                // a named value.
                pushEnum(l,(int)ret);
                // The return value is the count of results left on the Lua stack, here the one
                // pushed value.
                return 1;
            }
        }
        catch(Exception e) {
            // Only the exception message is logged; the stack trace is dropped and Lua sees zero
            // results, not an error.
            XLog.LogError(e.Message);;
            return 0;
        }
        // Reached when the argument count does not match. Nothing is logged and no result is
        // returned, so a wrong call fails silently.
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetStartCorner(IntPtr l) {
        try {
            int argc=LuaDLL.lua_gettop(l) - 1;
            // A setter expects the component plus one value: for grid:SetStartCorner(c),
            // lua_gettop returns 2 and argc is 1.
            if (argc == 1) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetStartCorner:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                UnityEngine.UI.GridLayoutGroup.Corner v;
                // The new value is read from stack index 2, the first slot after the component,
                // and converted to the Corner enum.
                checkEnum(l,2,out v);
                self.startCorner=v;
                return 1;
            }
        }
		catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
		}
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetStartAxis(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetStartAxis:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                var ret=self.startAxis;
                // The axis enum also reaches Lua as an int.
                pushEnum(l,(int)ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetStartAxis(IntPtr l) {
        try {
            int argc=LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetStartAxis:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                UnityEngine.UI.GridLayoutGroup.Axis v;
                // Index 2 holds the Axis value, converted with checkEnum in the same way as the
                // corner setter.
                checkEnum(l,2,out v);
                self.startAxis=v;
                return 1;
            }
        }
		catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
		}
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetCellSize(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetCellSize:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                var ret=self.cellSize;
                // The Vector2 cell size is passed to pushValue, which chooses how it appears on
                // the Lua side.
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetCellSize(IntPtr l) {
        try {
            int argc=LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetCellSize:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                UnityEngine.Vector2 v;
                // checkType fills a Vector2 from index 2; the result goes straight to cellSize
                // with no range check in this method.
                checkType(l,2,out v);
                self.cellSize=v;
                return 1;
            }
        }
		catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
		}
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetSpacing(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetSpacing:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                var ret=self.spacing;
                // Spacing is a Vector2 and is pushed the same way as the cell size.
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetSpacing(IntPtr l) {
        try {
            int argc=LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetSpacing:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                UnityEngine.Vector2 v;
                checkType(l,2,out v);
                // The Vector2 read from index 2 is assigned to spacing without any check here.
                self.spacing=v;
                return 1;
            }
        }
		catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
		}
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetConstraint(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetConstraint:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                var ret=self.constraint;
                // The constraint mode reaches Lua as an int, like the other enum getters.
                pushEnum(l,(int)ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetConstraint(IntPtr l) {
        try {
            int argc=LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetConstraint:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                UnityEngine.UI.GridLayoutGroup.Constraint v;
                // Index 2 is converted to the Constraint enum before it is assigned.
                checkEnum(l,2,out v);
                self.constraint=v;
                return 1;
            }
        }
		catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
		}
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetConstraintCount(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("GetConstraintCount:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                var ret=self.constraintCount;
                // constraintCount is an int and is pushed with pushValue, not pushEnum.
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetConstraintCount(IntPtr l) {
        try {
            int argc=LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetConstraintCount:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                int v;
                // The int from index 2 goes to constraintCount without any bounds check in this
                // wrapper; any limits come from the property itself.
                checkType(l,2,out v);
                self.constraintCount=v;
                return 1;
            }
        }
		catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
		}
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int CalculateLayoutInputHorizontal(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("CalculateLayoutInputHorizontal:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                // Runs the component's horizontal layout input pass directly from Lua. It takes no
                // arguments and pushes nothing back.
                self.CalculateLayoutInputHorizontal();
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int CalculateLayoutInputVertical(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("CalculateLayoutInputVertical:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                // Same pattern for the vertical input pass; Lua controls when and in what order
                // the two passes run.
                self.CalculateLayoutInputVertical();
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetLayoutHorizontal(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetLayoutHorizontal:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                // Applies the horizontal layout on demand, separately from the vertical one.
                self.SetLayoutHorizontal();
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetLayoutVertical(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.GridLayoutGroup self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if(self==null){
                    XLog.LogError("SetLayoutVertical:Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                self.SetLayoutVertical();
                return 1;
            }
        }
        catch(Exception e) {
            XLog.LogError(e.Message);;
            return 0;
        }
        return 0;
    }
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the type table and passes "LayoutGroup" as the parent name, so members of that
		// base table can be reached from a GridLayoutGroup object.
		openTypeTable(l,"GridLayoutGroup","LayoutGroup");
		// Each addMember call adds one wrapper to the open table; all sixteen must come after
		// openTypeTable and before closeTable.
		addMember(l, GetStartCorner);
		addMember(l, SetStartCorner);
		addMember(l, GetStartAxis);
		addMember(l, SetStartAxis);
		addMember(l, GetCellSize);
		addMember(l, SetCellSize);
		addMember(l, GetSpacing);
		addMember(l, SetSpacing);
		addMember(l, GetConstraint);
		addMember(l, SetConstraint);
		addMember(l, GetConstraintCount);
		addMember(l, SetConstraintCount);
		addMember(l, CalculateLayoutInputHorizontal);
		addMember(l, CalculateLayoutInputVertical);
		addMember(l, SetLayoutHorizontal);
		addMember(l, SetLayoutVertical);
		// Closes the table opened above; without this step the registration is left incomplete.
		closeTable(l);
    }
}
