/*
 * Exposes UnityEngine.Collider to Lua through SLua as static callbacks. It covers getters and
 * setters for enabled, isTrigger, contactOffset, material and sharedMaterial; read-only
 * attachedRigidbody and bounds; and the queries ClosestPointOnBounds, ClosestPoint and Raycast.
 * Every callback takes the collider from Lua stack slot 1, requires an exact count of remaining
 * arguments, converts them, calls Unity and pushes the results. A wrong count, a null self or an
 * exception yields no Lua results, the latter two after logging through XLog. reg must run on a
 * Lua state to build the "Collider" table holding these callbacks.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Collider_Auto : LuaObject {
	public Lua_UnityEngine_Collider_Auto()
	{}
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetEnabled(IntPtr l){
		try{
			// op excludes the collider in slot 1; col:GetEnabled() gives top 1 and op 0, the only
			// count this getter accepts.
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 0) {
				var me = (UnityEngine.Collider)checkSelf(l);
				// A null self is logged and yields no results rather than raising a Lua error.
				if (me == null){ XLog.LogError("GetEnabled:Can't find UnityEngine.Collider!!!");return 0;}

				var ret006 = me.enabled;
				pushValue(l,ret006);
				return 1;
			}
		}
		catch(Exception e){
			// Conversion or Unity exceptions are reduced to a logged message and zero results.
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached when the argument count is wrong; Lua receives nil and nothing is logged.
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetEnabled(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			// col:SetEnabled(false) has top 2, so op 1.
			if (op == 1) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("SetEnabled:Can't find UnityEngine.Collider!!!");return 0;}

				bool v0;
				checkType(l,2,out v0);
				me.enabled = v0;
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetAttachedRigidbody(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 0) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("GetAttachedRigidbody:Can't find UnityEngine.Collider!!!");return 0;}

				var ret008 = me.attachedRigidbody;
				// The cast makes pushValue be resolved for the UnityEngine.Object static type;
				// when no Rigidbody is attached the property is null, and that null is what gets
				// pushed.
				pushValue(l,(UnityEngine.Object)ret008);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetIsTrigger(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 0) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("GetIsTrigger:Can't find UnityEngine.Collider!!!");return 0;}

				var ret009 = me.isTrigger;
				pushValue(l,ret009);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetIsTrigger(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 1) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("SetIsTrigger:Can't find UnityEngine.Collider!!!");return 0;}

				bool v0;
				checkType(l,2,out v0);
				me.isTrigger = v0;
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetContactOffset(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 0) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("GetContactOffset:Can't find UnityEngine.Collider!!!");return 0;}

				var ret011 = me.contactOffset;
				pushValue(l,ret011);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetContactOffset(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 1) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("SetContactOffset:Can't find UnityEngine.Collider!!!");return 0;}

				float v0;
				checkType(l,2,out v0);
				// The float from slot 2 is assigned as given; this code applies no range check
				// before Unity receives it.
				me.contactOffset = v0;
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetMaterial(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 0) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("GetMaterial:Can't find UnityEngine.Collider!!!");return 0;}

				var ret013 = me.material;
				pushValue(l,(UnityEngine.Object)ret013);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetMaterial(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 1) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("SetMaterial:Can't find UnityEngine.Collider!!!");return 0;}

				UnityEngine.PhysicMaterial v0;
				// The PhysicMaterial is read through the generic checkType overload, while the
				// Vector3 and float reads elsewhere use non-generic ones.
				checkType<UnityEngine.PhysicMaterial>(l,2,out v0);
				me.material = v0;
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ClosestPointOnBounds(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 1) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("ClosestPointOnBounds:Can't find UnityEngine.Collider!!!");return 0;}

				UnityEngine.Vector3 v0;
				checkType(l,2,out v0);
				// One Vector3 in slot 2 gives op 1, and the returned Vector3 is the single Lua
				// result.
				var ret015 = me.ClosestPointOnBounds(v0);
				pushValue(l,ret015);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ClosestPoint(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 1) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("ClosestPoint:Can't find UnityEngine.Collider!!!");return 0;}

				UnityEngine.Vector3 v0;
				checkType(l,2,out v0);
				var ret017 = me.ClosestPoint(v0);
				pushValue(l,ret017);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetSharedMaterial(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 0) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("GetSharedMaterial:Can't find UnityEngine.Collider!!!");return 0;}

				var ret018 = me.sharedMaterial;
				pushValue(l,(UnityEngine.Object)ret018);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetSharedMaterial(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 1) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("SetSharedMaterial:Can't find UnityEngine.Collider!!!");return 0;}

				UnityEngine.PhysicMaterial v0;
				checkType<UnityEngine.PhysicMaterial>(l,2,out v0);
				me.sharedMaterial = v0;
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetBounds(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			if (op == 0) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("GetBounds:Can't find UnityEngine.Collider!!!");return 0;}

				var ret022 = me.bounds;
				// Bounds is a struct and is boxed to object here, so pushValue is resolved for the
				// object type.
				pushValue(l,(object)ret022);
				return 1;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Raycast(IntPtr l){
		try{
			int op = LuaDLL.lua_gettop(l)-1;
			// Expects three arguments after self, e.g. col:Raycast(ray, nil, 100): top 4, op 3.
			// Slot 3 is never read because the RaycastHit is an out parameter filled by Unity. The
			// caller still passes a placeholder there so that the distance lands in slot 4.
			if (op == 3) {
				var me = (UnityEngine.Collider)checkSelf(l);
				if (me == null){ XLog.LogError("Raycast:Can't find UnityEngine.Collider!!!");return 0;}

				UnityEngine.Ray v0;
				// The Ray is read with checkValueType, the struct-specific conversion.
				checkValueType<UnityEngine.Ray>(l,2,out v0);
				UnityEngine.RaycastHit v1;
				float v2;
				// The maximum distance comes from slot 4, skipping placeholder slot 3.
				checkType(l,4,out v2);
				var ret042 = me.Raycast(v0,out v1,v2);
				pushValue(l,ret042);
				// The hit flag is pushed first, then the boxed RaycastHit, so a Lua caller writes
				// local ok, hit = col:Raycast(ray, nil, 100).
				pushValue(l,(object)v1);
				return 2;
			}
		}
		catch(Exception e){
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l){
		openTypeTable(l,"Collider", "Component");
		addMember(l, GetEnabled);
		addMember(l, SetEnabled);
		addMember(l, GetAttachedRigidbody);
		addMember(l, GetIsTrigger);
		addMember(l, SetIsTrigger);
		addMember(l, GetContactOffset);
		addMember(l, SetContactOffset);
		addMember(l, GetMaterial);
		addMember(l, SetMaterial);
		addMember(l, ClosestPointOnBounds);
		addMember(l, ClosestPoint);
		addMember(l, GetSharedMaterial);
		addMember(l, SetSharedMaterial);
		addMember(l, GetBounds);
		addMember(l, Raycast);
		closeTable(l);
	}
}
