/*
 * Exposes UnityEngine.UI.Selectable to SLua scripts. Each static wrapper reads its receiver and
 * arguments from the Lua stack, calls the matching Selectable property or method, and pushes any
 * result back to Lua. reg builds the Lua type table that binds all of the wrappers, so it has to
 * run against a Lua state before scripts can call any of them. Every wrapper follows the same
 * pattern: count the values above the receiver, resolve the receiver at stack index 1, read any
 * extra argument from index 2, then call into Unity. Failures reach Lua as a zero return rather
 * than a Lua error, because exceptions are caught and logged through XLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SLua;
using KEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Object = UnityEngine.Object;

/// <summary>
/// Preserve stops Unity's code stripping from removing this class or its members, which nothing in
/// managed code calls directly.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_Selectable_Auto : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets AOT builds such as IL2CPP pass this static method to native Lua as
	/// a LuaCSFunction pointer. Every wrapper below carries the same pair of attributes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAllSelectables(IntPtr l) {
		try {
			// argc leaves out the first stack slot. This static getter never reads that slot, but
			// exactly one value must still be present. A call with zero or two values skips the
			// branch and reaches the final return 0 without logging anything.
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				// pushValue is given the static allSelectables list object itself. No filtered
				// copy or snapshot is made here.
				System.Collections.Generic.List<Selectable> v= Selectable.allSelectables;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			// Only the exception message is logged, so the stack trace is lost. The zero return
			// means Lua receives no results instead of a raised error.
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetNavigation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				// checkSelf reads the receiver at stack index 1. The explicit cast throws
				// InvalidCastException if that value is some other type, and the catch below logs
				// it. The null test uses UnityEngine.Object equality, so a destroyed component
				// also compares equal to null and takes the logged early return.
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("GetNavigation:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// Navigation is a struct, so the property getter yields a copy. Changing it on the
				// Lua side has no effect on the component until the value is passed back through
				// SetNavigation.
				UnityEngine.UI.Navigation v=self.navigation;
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
	static public int SetNavigation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Example: sel:SetNavigation(nav) leaves [sel, nav] on the stack, so gettop is 2 and
			// argc is 1. The receiver comes from index 1 and the new value from index 2.
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("SetNavigation:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.Navigation v;
				// checkValueType is used for the struct properties Navigation, ColorBlock and
				// SpriteState. The class, bool and Vector3 arguments further down are read with
				// checkType instead.
				checkValueType(l,2,out v);
				self.navigation=v;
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
	static public int GetTransition(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("GetTransition:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.Selectable.Transition v=self.transition;
				// Transition crosses into Lua as a plain integer. For example, ColorTint arrives
				// as 1. Lua has to pass the same integer back to SetTransition.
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
	static public int SetTransition(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("SetTransition:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.Selectable.Transition v;
				// checkEnum turns the integer at stack index 2 back into a Selectable.Transition
				// before it is assigned.
				checkEnum(l,2,out v);
				self.transition=v;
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
	static public int GetColors(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("GetColors:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// ColorBlock is also a struct, so the usual workflow is to fetch it, edit it, and
				// write the whole block back with SetColors.
				UnityEngine.UI.ColorBlock v=self.colors;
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
	static public int SetColors(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("SetColors:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.ColorBlock v;
				checkValueType(l,2,out v);
				self.colors=v;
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
	static public int GetSpriteState(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("GetSpriteState:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// SpriteState is a struct copied out by the getter, so changes only take effect
				// when the value is passed back through SetSpriteState.
				UnityEngine.UI.SpriteState v=self.spriteState;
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
	static public int SetSpriteState(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("SetSpriteState:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.SpriteState v;
				checkValueType(l,2,out v);
				self.spriteState=v;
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
	static public int GetAnimationTriggers(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("GetAnimationTriggers:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.AnimationTriggers v=self.animationTriggers;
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
	static public int SetAnimationTriggers(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("SetAnimationTriggers:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.AnimationTriggers v;
				// AnimationTriggers is read with checkType rather than checkValueType because it
				// is a class, not a struct.
				checkType(l,2,out v);
				self.animationTriggers=v;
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
	static public int GetTargetGraphic(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("GetTargetGraphic:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// Whatever the component currently holds is handed to pushValue, including null
				// when no target graphic is assigned.
				UnityEngine.UI.Graphic v=self.targetGraphic;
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
	static public int SetTargetGraphic(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("SetTargetGraphic:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.Graphic v;
				// Any Graphic read from stack index 2 is assigned as the component's target
				// graphic.
				checkType(l,2,out v);
				self.targetGraphic=v;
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
	static public int GetInteractable(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("GetInteractable:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// This reads the interactable property. IsInteractable further down calls the
				// method of the same name instead, so the two Lua members are separate calls.
				System.Boolean v=self.interactable;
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
	static public int SetInteractable(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("SetInteractable:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				System.Boolean v;
				// The new flag is read from stack index 2 with checkType and assigned straight to
				// the property.
				checkType(l,2,out v);
				self.interactable=v;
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
	static public int GetImage(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("GetImage:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// The image property is typed as Image, not as the broader Graphic that
				// GetTargetGraphic returns.
				UnityEngine.UI.Image v=self.image;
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
	static public int SetImage(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("SetImage:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.Image v;
				checkType(l,2,out v);
				self.image=v;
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
	static public int GetAnimator(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("GetAnimator:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// The animator is exposed read-only. No setter wrapper exists for it, and reg
				// registers only this getter.
				UnityEngine.Animator v=self.animator;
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
	static public int IsInteractable(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("IsInteractable:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// This calls Selectable.IsInteractable() rather than reading the property that
				// GetInteractable uses.
				System.Boolean v=self.IsInteractable();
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
	static public int FindSelectable(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("FindSelectable:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// The direction is read as a Vector3 from stack index 2. Whatever Selectable
				// FindSelectable returns, including null, is pushed unchanged.
				UnityEngine.Vector3 a1;
				checkType(l,2,out a1);
				UnityEngine.UI.Selectable v=self.FindSelectable(a1);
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
	static public int FindSelectableOnLeft(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("FindSelectableOnLeft:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// The four directional finders take no arguments beyond the receiver, so argc must
				// be 0. Each one pushes whatever its Selectable method returns.
				UnityEngine.UI.Selectable v=self.FindSelectableOnLeft();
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
	static public int FindSelectableOnRight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("FindSelectableOnRight:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.Selectable v=self.FindSelectableOnRight();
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
	static public int FindSelectableOnUp(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("FindSelectableOnUp:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.Selectable v=self.FindSelectableOnUp();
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
	static public int FindSelectableOnDown(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("FindSelectableOnDown:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.UI.Selectable v=self.FindSelectableOnDown();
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
	static public int OnMove(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("OnMove:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// Lua supplies the AxisEventData at stack index 2. The handler is called directly
				// on the component, not routed through an EventSystem.
				UnityEngine.EventSystems.AxisEventData a1;
				checkType(l,2,out a1);
				self.OnMove(a1);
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
	static public int OnSelect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("OnSelect:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// OnSelect and OnDeselect both take a BaseEventData from stack index 2 and forward
				// it directly to the component's handler.
				UnityEngine.EventSystems.BaseEventData a1;
				checkType(l,2,out a1);
				self.OnSelect(a1);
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
	static public int OnDeselect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==1)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("OnDeselect:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				UnityEngine.EventSystems.BaseEventData a1;
				checkType(l,2,out a1);
				self.OnDeselect(a1);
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
	static public int Select(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if (argc==0)
			{
				UnityEngine.UI.Selectable self=(UnityEngine.UI.Selectable)checkSelf(l);
				if(self==null){
					XLog.LogError("Select:Can't find UnityEngine.UI.Selectable!!!");
					return 0;
				}
				// Select takes no arguments beyond the receiver and pushes nothing of its own.
				self.Select();
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"Selectable","UIBehaviour");
		addMember(l,GetAllSelectables);
		addMember(l,GetNavigation);
		addMember(l,SetNavigation);
		addMember(l,GetTransition);
		addMember(l,SetTransition);
		addMember(l,GetColors);
		addMember(l,SetColors);
		addMember(l,GetSpriteState);
		addMember(l,SetSpriteState);
		addMember(l,GetAnimationTriggers);
		addMember(l,SetAnimationTriggers);
		addMember(l,GetTargetGraphic);
		addMember(l,SetTargetGraphic);
		addMember(l,GetInteractable);
		addMember(l,SetInteractable);
		addMember(l,GetImage);
		addMember(l,SetImage);
		addMember(l,GetAnimator);
		addMember(l,IsInteractable);
		addMember(l,FindSelectable);
		addMember(l,FindSelectableOnLeft);
		addMember(l,FindSelectableOnRight);
		addMember(l,FindSelectableOnUp);
		addMember(l,FindSelectableOnDown);
		addMember(l,OnMove);
		addMember(l,OnSelect);
		addMember(l,OnDeselect);
		addMember(l,Select);
		// closeTable finishes the type table that openTypeTable opened, so it has to come after
		// the last addMember.
		closeTable(l);
	}
}
