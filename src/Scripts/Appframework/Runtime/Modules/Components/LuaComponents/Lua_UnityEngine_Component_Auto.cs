/*
 * Exposes UnityEngine.Component to Lua scripts through SLua. Each static function is a
 * Lua-callable entry point that reads its arguments from the Lua stack. It picks an overload from
 * the argument count and, in places, the argument types, then calls the matching Component member
 * and pushes any result back. The reg method builds the Lua type table and attaches every entry
 * point, so it must run before scripts can call them. Every entry point handles a missing
 * receiver, an unmatched argument count or an exception the same way: it logs through XLog and
 * returns 0, so Lua gets no values instead of a raised error.
 */
using SLua;
using System;
using System.Collections.Generic;
using UnityEngine;
using KEngine;

/// <summary>
/// Preserve keeps this class and its members from being removed by Unity's code stripping, since
/// they are reached only through delegates registered in reg. It inherits the LuaObject stack
/// helpers (checkSelf, checkType, matchType, checkEnum, pushValue).
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Component_Auto : LuaObject {

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetTransform(IntPtr l) {
		try {
			// Stack index 1 holds the receiver, so the count excludes it: comp:GetTransform()
			// leaves gettop at 1 and argc at 0.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==0){
				// checkSelf reads the receiver at index 1; a null result stops the call before the
				// member access.
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetTransform:Can't find UnityEngine.Component!!!");
					return 0;
				}
				var ret=self.transform;
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
		}
		catch (Exception e) {
			// Only the message is logged and 0 is returned, so the Lua caller sees no value rather
			// than a Lua error.
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached when argc matches no branch, e.g. comp:GetTransform(x) gives argc 1 and returns
		// nothing without logging.
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetGameObject(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==0){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetGameObject:Can't find UnityEngine.Component!!!");
					return 0;
				}
				var ret=self.gameObject;
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetComponent(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// The string overload is tried first and only when argument 2 matches string, e.g.
			// comp:GetComponent("Rigidbody"); any other single argument is read as a System.Type
			// in the next branch.
			if(argc==1 && matchType(l,2,typeof(string))){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponent:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				var ret=self.GetComponent(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponent:Can't find UnityEngine.Component!!!");
					return 0;
				}
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponent(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetComponentInChildren(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// One argument calls the Type-only overload; two arguments forward the bool at index 3
			// as Unity's include-inactive flag.
			if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponentInChildren:Can't find UnityEngine.Component!!!");
					return 0;
				}
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponentInChildren(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
			else if(argc==2){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponentInChildren:Can't find UnityEngine.Component!!!");
					return 0;
				}
				System.Type a1;
				checkType(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				var ret=self.GetComponentInChildren(a1,a2);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetComponentsInChildren(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Same one- or two-argument dispatch as GetComponentInChildren, but the pushed value
			// is the array of all matches.
			if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponentsInChildren:Can't find UnityEngine.Component!!!");
					return 0;
				}
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponentsInChildren(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
			else if(argc==2){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponentsInChildren:Can't find UnityEngine.Component!!!");
					return 0;
				}
				System.Type a1;
				checkType(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				var ret=self.GetComponentsInChildren(a1,a2);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetComponentInParent(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Only the single Type argument is accepted here; a second argument matches no branch
			// and returns 0.
			if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponentInParent:Can't find UnityEngine.Component!!!");
					return 0;
				}
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponentInParent(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetComponentsInParent(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// The two-argument form forwards the bool at index 3 as the include-inactive flag, as
			// in GetComponentsInChildren.
			if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponentsInParent:Can't find UnityEngine.Component!!!");
					return 0;
				}
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponentsInParent(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
			else if(argc==2){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponentsInParent:Can't find UnityEngine.Component!!!");
					return 0;
				}
				System.Type a1;
				checkType(l,2,out a1);
				bool a2;
				checkType(l,3,out a2);
				var ret=self.GetComponentsInParent(a1,a2);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetComponents(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// One argument returns a new array of the matching components.
			if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponents:Can't find UnityEngine.Component!!!");
					return 0;
				}
				System.Type a1;
				checkType(l,2,out a1);
				var ret=self.GetComponents(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
			else if(argc==2){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetComponents:Can't find UnityEngine.Component!!!");
					return 0;
				}
				System.Type a1;
				checkType(l,2,out a1);
				System.Collections.Generic.List<UnityEngine.Component> a2;
				checkType(l,3,out a2);
				self.GetComponents(a1,a2);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetTag(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==0){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("GetTag:Can't find UnityEngine.Component!!!");
					return 0;
				}
				// Reads the tag of the receiver's GameObject.
				var ret=self.tag;
				LuaObject.pushValue(l,ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetTag(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("SetTag:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string v;
				checkType(l,2,out v);
				self.tag=v;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CompareTag(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Pushes the bool result of comparing the receiver's tag with the string at index 2.
			if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("CompareTag:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				var ret=self.CompareTag(a1);
				SLua.LuaObject.pushValue(l,ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SendMessageUpwards(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// One argument sends the message by name to this object and its ancestors, using
			// Unity's default options.
			if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("SendMessageUpwards:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				self.SendMessageUpwards(a1);
				return 1;
			}
			else if(argc==2 && matchType(l,3,typeof(UnityEngine.SendMessageOptions))){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("SendMessageUpwards:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				UnityEngine.SendMessageOptions a2;
				checkEnum(l,3,out a2);
				self.SendMessageUpwards(a1,a2);
				return 1;
			}
			else if(argc==2){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("SendMessageUpwards:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				self.SendMessageUpwards(a1,a2);
				return 1;
			}
			else if(argc==3){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("SendMessageUpwards:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				UnityEngine.SendMessageOptions a3;
				checkEnum(l,4,out a3);
				self.SendMessageUpwards(a1,a2,a3);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SendMessage(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("SendMessage:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				self.SendMessage(a1);
				return 1;
			}
			else if(argc==2 && matchType(l,3,typeof(UnityEngine.SendMessageOptions))){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("SendMessage:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				UnityEngine.SendMessageOptions a2;
				checkEnum(l,3,out a2);
				self.SendMessage(a1,a2);
				return 1;
			}
			else if(argc==2){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("SendMessage:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				self.SendMessage(a1,a2);
				return 1;
			}
			else if(argc==3){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("SendMessage:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				UnityEngine.SendMessageOptions a3;
				checkEnum(l,4,out a3);
				self.SendMessage(a1,a2,a3);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int BroadcastMessage(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc==1){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("BroadcastMessage:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				self.BroadcastMessage(a1);
				return 1;
			}
			else if(argc==2 && matchType(l,3,typeof(UnityEngine.SendMessageOptions))){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("BroadcastMessage:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				UnityEngine.SendMessageOptions a2;
				checkEnum(l,3,out a2);
				self.BroadcastMessage(a1,a2);
				return 1;
			}
			else if(argc==2){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("BroadcastMessage:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				self.BroadcastMessage(a1,a2);
				return 1;
			}
			else if(argc==3){
				Component self=(Component)checkSelf(l);
				if(self==null){
					XLog.LogError("BroadcastMessage:Can't find UnityEngine.Component!!!");
					return 0;
				}
				string a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				UnityEngine.SendMessageOptions a3;
				checkEnum(l,4,out a3);
				self.BroadcastMessage(a1,a2,a3);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"Component","Object");
		addMember(l,GetTransform);
		addMember(l,GetGameObject);
		addMember(l,GetComponent);
		addMember(l,GetComponentInChildren);
		addMember(l,GetComponentsInChildren);
		addMember(l,GetComponentInParent);
		addMember(l,GetComponentsInParent);
		addMember(l,GetComponents);
		addMember(l,GetTag);
		addMember(l,SetTag);
		addMember(l,CompareTag);
		addMember(l,SendMessageUpwards);
		addMember(l,SendMessage);
		addMember(l,BroadcastMessage);
		// closeTable finishes the table opened by openTypeTable and must come after the last
		// addMember.
		closeTable(l);
	}
}
