/*
 * Exposes the properties and methods of a Unity UI ScrollRect to Lua scripts through SLua, one
 * static callback per property accessor or method. Every callback follows the same path: it counts
 * the arguments after the implicit self on the Lua stack, fetches the ScrollRect with checkSelf,
 * reads any value at stack slot 2, then calls or assigns on the component and pushes a result for
 * getters. Failures never raise a Lua error; a missing component or an exception is logged through
 * XLog and the callback returns 0, while a wrong argument count returns 0 with no log at all. The
 * reg method must run against a Lua state before any of these names can be reached from script,
 * because it builds the type table that binds them.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using SLua;
using KEngine;

/// <summary>
/// Holds no state of its own; each callback works only on the Lua stack it is handed, so the class
/// can be called from any Lua state that has run reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_ScrollRect_Auto : LuaObject {

    /// <summary>
    /// MonoPInvokeCallback lets the static method be handed to native Lua as a function pointer
    /// under ahead-of-time compilation, and Preserve keeps Unity's code stripping from removing it,
    /// since it is only referenced through the delegates passed in reg.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetContent ( System.IntPtr l ) {
		try {
			// Slot 1 of the stack holds self, so the count excludes it: a Lua call
			// obj:GetContent() leaves one value on the stack, gettop returns 1, and argc becomes
			// 0, which is the only count this getter accepts.
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				// The explicit cast throws InvalidCastException if self is some other type, and
				// that exception lands in the catch below, so it is logged rather than crashing
				// the host.
				ScrollRect a = (ScrollRect)checkSelf(l);
				// A null self only logs the member name and returns 0, so Lua receives no values
				// and sees nil where it expected the content.
				if (a == null) {
					XLog.LogError("GetContent:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.RectTransform v = a.content;
				// The single pushed value is the one result Lua receives, matching the return
				// value of 1.
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached only when the argument count does not match, for example obj:GetContent(x)
		// giving argc 1; nothing is logged and Lua receives no values.
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetContent ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// A call obj:SetContent(rt) leaves two values on the stack, so argc is 1; a call with
			// no value or with extra values falls through to the silent return 0 at the end.
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetContent:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.RectTransform v;
				// The generic checkType reads slot 2 as a RectTransform object reference and hands
				// it out through v.
				checkType<UnityEngine.RectTransform>(l,2,out v);
				// The assignment goes straight to the ScrollRect property, so a later GetContent
				// returns this same reference.
				a.content = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetHorizontal ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetHorizontal:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				bool v = a.horizontal;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetHorizontal ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetHorizontal:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				bool v;
				checkType(l,2,out v);
				a.horizontal = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetVertical ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetVertical:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				bool v = a.vertical;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetVertical ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetVertical:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				bool v;
				checkType(l,2,out v);
				a.vertical = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMovementType ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetMovementType:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.ScrollRect.MovementType v = a.movementType;
				pushEnum(l,(int)v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMovementType ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetMovementType:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.ScrollRect.MovementType v;
				// checkEnum reads the integer at slot 2 back into the enum type, so passing 2 from
				// Lua sets MovementType.Clamped, the reverse of the conversion done in
				// GetMovementType.
				checkEnum<UnityEngine.UI.ScrollRect.MovementType>(l,2,out v);
				a.movementType = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetElasticity ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetElasticity:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.elasticity;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetElasticity ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetElasticity:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v;
				checkType(l,2,out v);
				a.elasticity = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetInertia ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetInertia:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				bool v = a.inertia;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetInertia ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetInertia:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				bool v;
				checkType(l,2,out v);
				// Turning inertia off here affects only later drags; the velocity already held by
				// the component is not touched by this wrapper.
				a.inertia = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetDecelerationRate ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetDecelerationRate:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.decelerationRate;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetDecelerationRate ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetDecelerationRate:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v;
				checkType(l,2,out v);
				a.decelerationRate = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetScrollSensitivity ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetScrollSensitivity:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.scrollSensitivity;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetScrollSensitivity ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetScrollSensitivity:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v;
				checkType(l,2,out v);
				a.scrollSensitivity = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetViewport ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetViewport:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.RectTransform v = a.viewport;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetViewport ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetViewport:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.RectTransform v;
				checkType<UnityEngine.RectTransform>(l,2,out v);
				// Uses the generic checkType for an object reference, as SetContent does, and
				// assigns the result to viewport.
				a.viewport = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetHorizontalScrollbar ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetHorizontalScrollbar:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.Scrollbar v = a.horizontalScrollbar;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetHorizontalScrollbar ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetHorizontalScrollbar:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.Scrollbar v;
				checkType<UnityEngine.UI.Scrollbar>(l,2,out v);
				// Assigning a scrollbar goes through ScrollRect's own property setter, so any
				// rewiring between the two components happens inside Unity UI, not in this
				// wrapper.
				a.horizontalScrollbar = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetVerticalScrollbar ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetVerticalScrollbar:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				// Vertical counterpart of GetHorizontalScrollbar, using the same push of a
				// component reference.
				UnityEngine.UI.Scrollbar v = a.verticalScrollbar;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetVerticalScrollbar ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetVerticalScrollbar:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.Scrollbar v;
				checkType<UnityEngine.UI.Scrollbar>(l,2,out v);
				a.verticalScrollbar = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetHorizontalScrollbarVisibility ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetHorizontalScrollbarVisibility:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.ScrollRect.ScrollbarVisibility v = a.horizontalScrollbarVisibility;
				pushEnum(l,(int)v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetHorizontalScrollbarVisibility ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetHorizontalScrollbarVisibility:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.ScrollRect.ScrollbarVisibility v;
				// checkEnum turns the integer at slot 2 back into a ScrollbarVisibility value
				// before it is assigned.
				checkEnum<UnityEngine.UI.ScrollRect.ScrollbarVisibility>(l,2,out v);
				a.horizontalScrollbarVisibility = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetVerticalScrollbarVisibility ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetVerticalScrollbarVisibility:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.ScrollRect.ScrollbarVisibility v = a.verticalScrollbarVisibility;
				// Vertical visibility is pushed as an integer in the same way as the horizontal
				// one.
				pushEnum(l,(int)v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetVerticalScrollbarVisibility ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetVerticalScrollbarVisibility:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.ScrollRect.ScrollbarVisibility v;
				checkEnum<UnityEngine.UI.ScrollRect.ScrollbarVisibility>(l,2,out v);
				// Same integer-to-enum conversion as SetHorizontalScrollbarVisibility, applied to
				// the vertical scrollbar.
				a.verticalScrollbarVisibility = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetHorizontalScrollbarSpacing ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetHorizontalScrollbarSpacing:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.horizontalScrollbarSpacing;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetHorizontalScrollbarSpacing ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetHorizontalScrollbarSpacing:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v;
				// Float read from slot 2 and assigned directly, like the other float setters.
				checkType(l,2,out v);
				a.horizontalScrollbarSpacing = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetVerticalScrollbarSpacing ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetVerticalScrollbarSpacing:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				// Vertical counterpart of GetHorizontalScrollbarSpacing.
				float v = a.verticalScrollbarSpacing;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetVerticalScrollbarSpacing ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetVerticalScrollbarSpacing:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v;
				checkType(l,2,out v);
				a.verticalScrollbarSpacing = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetOnValueChanged ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetOnValueChanged:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.ScrollRect.ScrollRectEvent v = a.onValueChanged;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetOnValueChanged ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetOnValueChanged:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.ScrollRect.ScrollRectEvent v;
				checkType<UnityEngine.UI.ScrollRect.ScrollRectEvent>(l,2,out v);
				// This replaces the event object reference, so listeners added to the previous
				// object stay with that object and no longer fire for this ScrollRect.
				a.onValueChanged = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetVelocity ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetVelocity:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.Vector2 v = a.velocity;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetVelocity ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetVelocity:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.Vector2 v;
				// Vector2 is a struct, so the non-generic checkType overload fills v by value,
				// unlike the generic form used for object references.
				checkType(l,2,out v);
				a.velocity = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Rebuild ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("Rebuild:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.UI.CanvasUpdate v;
				checkEnum<UnityEngine.UI.CanvasUpdate>(l,2,out v);
				// The stage arrives from Lua as an integer, is converted by checkEnum just above,
				// and is passed to ScrollRect.Rebuild.
				a.Rebuild(v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int LayoutComplete ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("LayoutComplete:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				a.LayoutComplete();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GraphicUpdateComplete ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GraphicUpdateComplete:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				a.GraphicUpdateComplete();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int IsActive ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("IsActive:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				bool v = a.IsActive();
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StopMovement ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("StopMovement:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				a.StopMovement();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnScroll ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("OnScroll:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.EventSystems.PointerEventData v;
				checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out v);
				a.OnScroll(v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnInitializePotentialDrag ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("OnInitializePotentialDrag:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.EventSystems.PointerEventData v;
				checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out v);
				a.OnInitializePotentialDrag(v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetNormalizedPosition ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetNormalizedPosition:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.Vector2 v = a.normalizedPosition;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetNormalizedPosition ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetNormalizedPosition:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				UnityEngine.Vector2 v;
				checkType(l,2,out v);
				// Setting the Vector2 moves the content on both axes at once through the
				// ScrollRect property.
				a.normalizedPosition = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetHorizontalNormalizedPosition ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetHorizontalNormalizedPosition:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.horizontalNormalizedPosition;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetHorizontalNormalizedPosition ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetHorizontalNormalizedPosition:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v;
				checkType(l,2,out v);
				// A float from slot 2 sets only the x position; the y position is left as it is.
				a.horizontalNormalizedPosition = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetVerticalNormalizedPosition ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetVerticalNormalizedPosition:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.verticalNormalizedPosition;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetVerticalNormalizedPosition ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 1) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetVerticalNormalizedPosition:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v;
				checkType(l,2,out v);
				// Sets only the y position; for example 1 scrolls the content to its top.
				a.verticalNormalizedPosition = v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int CalculateLayoutInputHorizontal ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("CalculateLayoutInputHorizontal:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				a.CalculateLayoutInputHorizontal();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int CalculateLayoutInputVertical ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("CalculateLayoutInputVertical:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				a.CalculateLayoutInputVertical();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMinWidth ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetMinWidth:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.minWidth;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetPreferredWidth ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetPreferredWidth:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.preferredWidth;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetFlexibleWidth ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetFlexibleWidth:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.flexibleWidth;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMinHeight ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetMinHeight:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.minHeight;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetPreferredHeight ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetPreferredHeight:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.preferredHeight;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetFlexibleHeight ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetFlexibleHeight:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				float v = a.flexibleHeight;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetLayoutPriority ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("GetLayoutPriority:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				int v = a.layoutPriority;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetLayoutHorizontal ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetLayoutHorizontal:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				a.SetLayoutHorizontal();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetLayoutVertical ( System.IntPtr l ) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc == 0) {
				ScrollRect a = (ScrollRect)checkSelf(l);
				if (a == null) {
					XLog.LogError("SetLayoutVertical:Can't find UnityEngine.UI.ScrollRect!!!");
					return 0;
				}
				a.SetLayoutVertical();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    /// <summary>
    /// Builds the Lua type table for ScrollRect; it must run once per Lua state before script code
    /// can call any of the callbacks above.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    static public void reg ( IntPtr l ) {
        // Opens the table named ScrollRect and passes UIBehaviour, the base class of ScrollRect in
        // Unity UI, as the second name; every addMember below writes into this open table.
        openTypeTable(l,"ScrollRect","UIBehaviour");
        // Each addMember passes one callback as a delegate; a callback left out of this list
        // exists in C# but cannot be reached from Lua.
        addMember(l,GetContent);  
        addMember(l,SetContent);  
        addMember(l,GetHorizontal);  
        addMember(l,SetHorizontal);  
        addMember(l,GetVertical);  
        addMember(l,SetVertical);  
        addMember(l,GetMovementType);  
        addMember(l,SetMovementType);  
        addMember(l,GetElasticity);  
        addMember(l,SetElasticity);  
        addMember(l,GetInertia);  
        addMember(l,SetInertia);  
        addMember(l,GetDecelerationRate);  
        addMember(l,SetDecelerationRate);  
        addMember(l,GetScrollSensitivity);  
        addMember(l,SetScrollSensitivity);  
        addMember(l,GetViewport);  
        addMember(l,SetViewport);  
        addMember(l,GetHorizontalScrollbar);  
        addMember(l,SetHorizontalScrollbar);  
        addMember(l,GetVerticalScrollbar);  
        addMember(l,SetVerticalScrollbar);  
        addMember(l,GetHorizontalScrollbarVisibility);  
        addMember(l,SetHorizontalScrollbarVisibility);  
        addMember(l,GetVerticalScrollbarVisibility);  
        addMember(l,SetVerticalScrollbarVisibility);  
        addMember(l,GetHorizontalScrollbarSpacing);  
        addMember(l,SetHorizontalScrollbarSpacing);  
        addMember(l,GetVerticalScrollbarSpacing);  
        addMember(l,SetVerticalScrollbarSpacing);  
        addMember(l,GetOnValueChanged);  
        addMember(l,SetOnValueChanged);  
        addMember(l,GetVelocity);  
        addMember(l,SetVelocity);  
        addMember(l,Rebuild);  
        addMember(l,LayoutComplete);  
        addMember(l,GraphicUpdateComplete);  
        addMember(l,IsActive);  
        addMember(l,StopMovement);  
        addMember(l,OnScroll);  
        addMember(l,OnInitializePotentialDrag);  
        addMember(l,GetNormalizedPosition);  
        addMember(l,SetNormalizedPosition);  
        addMember(l,GetHorizontalNormalizedPosition);  
        addMember(l,SetHorizontalNormalizedPosition);  
        addMember(l,GetVerticalNormalizedPosition);  
        addMember(l,SetVerticalNormalizedPosition);  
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
        // Closes the table opened by openTypeTable; it must come after the last addMember, or
        // members added later would not belong to this table.
        closeTable(l);
    }
}
