/*
 * Exposes the spacing, child force-expand and child control settings of a Unity
 * HorizontalOrVerticalLayoutGroup to Lua through SLua as paired Get and Set functions. Each
 * function takes the target object from the first Lua stack slot via checkSelf and checks the
 * argument count. It then either pushes the property value or assigns it from the second slot.
 * Exceptions are logged through XLog and end the call with a zero return, so they do not
 * propagate. The reg method attaches all these functions to a type table whose parent is
 * LayoutGroup.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;
/// <summary>
/// Preserve stops Unity's code stripping from removing this class and its members, even when they
/// are called only from Lua.
/// </summary>
[Preserve]
public class Lua_UnityEngine_UI_HorizontalOrVerticalLayoutGroup_Auto : LuaObject {

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code, which ahead-of-time
	/// builds need for functions handed to Lua as a LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetSpacing(IntPtr l) {
		try {
			// The stack holds self at index 1 followed by the arguments, so subtracting one gives
			// the real argument count; layout:GetSpacing() leaves one slot, so argc is 0.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0){
				// checkSelf reads the object at stack index 1; the null check below handles a self
				// that does not resolve to a layout group.
				UnityEngine.UI.HorizontalOrVerticalLayoutGroup self=(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("GetSpacing:Can't find UnityEngine.UI.HorizontalOrVerticalLayoutGroup!!!");
                    return 0;
                }
				System.Single ret=self.spacing;
				// Pushing the float and returning 1 tells Lua the call produced one result.
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
		}
		// Reached when argc is not 0, for example when an extra argument is passed; nothing is
		// pushed and nothing is logged.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetSpacing(IntPtr l) {
		try {
			// For layout:SetSpacing(4), gettop is 2, so argc is 1; any other count skips the
			// assignment and falls through to return 0 without logging.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1){
				UnityEngine.UI.HorizontalOrVerticalLayoutGroup self=(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetSpacing:Can't find UnityEngine.UI.HorizontalOrVerticalLayoutGroup!!!");
                    return 0;
                }
				System.Single v;
				// checkType reads stack index 2, the first argument after self, into the float;
				// the property is assigned only after this read completes.
				checkType(l,2,out v);
				self.spacing=v;
				return 1;
			}
		}
		catch(Exception e) {
            XLog.LogError(e.Message);
        }
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetChildForceExpandWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0){
				UnityEngine.UI.HorizontalOrVerticalLayoutGroup self=(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("GetChildForceExpandWidth:Can't find UnityEngine.UI.HorizontalOrVerticalLayoutGroup!!!");
                    return 0;
                }
				// Same pattern as GetSpacing, but a boolean is pushed, so Lua receives true or
				// false.
				System.Boolean ret=self.childForceExpandWidth;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetChildForceExpandWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1){
				UnityEngine.UI.HorizontalOrVerticalLayoutGroup self=(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetChildForceExpandWidth:Can't find UnityEngine.UI.HorizontalOrVerticalLayoutGroup!!!");
                    return 0;
                }
				System.Boolean v;
				// The boolean comes from stack index 2; a call with no argument or two arguments
				// never reaches this line.
				checkType(l,2,out v);
				self.childForceExpandWidth=v;
				return 1;
			}
		}
		catch(Exception e) {
            XLog.LogError(e.Message);
        }
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetChildForceExpandHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0){
				UnityEngine.UI.HorizontalOrVerticalLayoutGroup self=(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("GetChildForceExpandHeight:Can't find UnityEngine.UI.HorizontalOrVerticalLayoutGroup!!!");
                    return 0;
                }
				// Reads the height counterpart of the width flag above; the two flags are
				// independent properties.
				System.Boolean ret=self.childForceExpandHeight;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetChildForceExpandHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1){
				UnityEngine.UI.HorizontalOrVerticalLayoutGroup self=(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetChildForceExpandHeight:Can't find UnityEngine.UI.HorizontalOrVerticalLayoutGroup!!!");
                    return 0;
                }
				System.Boolean v;
				checkType(l,2,out v);
				self.childForceExpandHeight=v;
				return 1;
			}
		}
		catch(Exception e) {
            XLog.LogError(e.Message);
        }
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetChildControlWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0){
				UnityEngine.UI.HorizontalOrVerticalLayoutGroup self=(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("GetChildControlWidth:Can't find UnityEngine.UI.HorizontalOrVerticalLayoutGroup!!!");
                    return 0;
                }
				// Returns the current childControlWidth flag to Lua as a single boolean result.
				System.Boolean ret=self.childControlWidth;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetChildControlWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1){
				UnityEngine.UI.HorizontalOrVerticalLayoutGroup self=(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetChildControlWidth:Can't find UnityEngine.UI.HorizontalOrVerticalLayoutGroup!!!");
                    return 0;
                }
				System.Boolean v;
				checkType(l,2,out v);
				// Assigns only the width control flag; the height flag is set separately by
				// SetChildControlHeight.
				self.childControlWidth=v;
				return 1;
			}
		}
		catch(Exception e) {
            XLog.LogError(e.Message);
        }
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetChildControlHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0){
				UnityEngine.UI.HorizontalOrVerticalLayoutGroup self=(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("GetChildControlHeight:Can't find UnityEngine.UI.HorizontalOrVerticalLayoutGroup!!!");
                    return 0;
                }
				System.Boolean ret=self.childControlHeight;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
            XLog.LogError(e.Message);
            return 0;
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetChildControlHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1){
				UnityEngine.UI.HorizontalOrVerticalLayoutGroup self=(UnityEngine.UI.HorizontalOrVerticalLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetChildControlHeight:Can't find UnityEngine.UI.HorizontalOrVerticalLayoutGroup!!!");
                    return 0;
                }
				System.Boolean v;
				checkType(l,2,out v);
				// Writes the height control flag; argument handling and error handling match the
				// other setters.
				self.childControlHeight=v;
				return 1;
			}
		}
		catch(Exception e) {
            XLog.LogError(e.Message);
        }
		return 0;
	}

	[Preserve]
	static public void reg(IntPtr l) {
		// openTypeTable must run first: it opens the table named HorizontalOrVerticalLayoutGroup
		// and names LayoutGroup as its parent type.
		openTypeTable(l,"HorizontalOrVerticalLayoutGroup","LayoutGroup");
		// addMember adds each function to the table opened above, which is why these calls sit
		// between openTypeTable and closeTable.
		addMember(l,GetSpacing);
		addMember(l,SetSpacing);
		addMember(l,GetChildForceExpandWidth);
		addMember(l,SetChildForceExpandWidth);
		addMember(l,GetChildForceExpandHeight);
		addMember(l,SetChildForceExpandHeight);
		addMember(l,GetChildControlWidth);
		addMember(l,SetChildControlWidth);
		addMember(l,GetChildControlHeight);
		addMember(l,SetChildControlHeight);
		// closeTable completes the registration of the table, after the ten members above have
		// been added.
		closeTable(l);
	}
}
