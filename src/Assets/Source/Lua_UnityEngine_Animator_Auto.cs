/*
 * Gives Lua getters and setters for Animator's speed, culling mode, update mode and parameter
 * count. It also exposes calls that set and read named float, int and bool parameters and that set
 * or reset triggers. Each function checks the count of arguments after self and takes the Animator
 * from slot 1. It then reads any name from slot 2 and any value from slot 3 and makes one Animator
 * call. A wrong count, a null self or a thrown exception gives Lua no results, the last two after
 * an XLog error; reg lists all fifteen functions in the Animator type table under Behaviour.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Animator_Auto : LuaObject {
	public Lua_UnityEngine_Animator_Auto() {}
	/// <summary>
	/// Static with MonoPInvokeCallback so native Lua can call it in AOT builds; Preserve keeps
	/// stripping from dropping it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSpeed(IntPtr l) {
		try {
			// anim:GetSpeed() puts only the Animator on the stack: gettop 1, argc 0.
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				// A null Animator from slot 1 is logged and yields no result.
				if(self==null) {
					XLog.LogError("GetSpeed:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.Single v;
				v=self.speed;
				// Pushes the float speed; return 1 makes it the call's one result.
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSpeed(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetSpeed:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.Single v;
				checkType(l,2,out v);
				// anim:SetSpeed(0.5) sets v = 0.5; return 1 hands back the top slot, that same
				// 0.5.
				self.speed=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCullingMode(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetCullingMode:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				UnityEngine.AnimatorCullingMode v;
				v=self.cullingMode;
				// Sent as its int, the number Lua's AnimatorCullingMode table holds.
				pushEnum(l,(int)v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetCullingMode(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetCullingMode:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				UnityEngine.AnimatorCullingMode v;
				// The int from Lua's AnimatorCullingMode table is cast back to the enum.
				checkEnum(l,2,out v);
				self.cullingMode=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetUpdateMode(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetUpdateMode:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				UnityEngine.AnimatorUpdateMode v;
				v=self.updateMode;
				// Sent in int form, as in Lua's AnimatorUpdateMode table.
				pushEnum(l,(int)v);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetUpdateMode(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					// Same null-self path as every function here: log, then no result.
					XLog.LogError("SetUpdateMode:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				UnityEngine.AnimatorUpdateMode v;
				// Reads slot 2 as an AnimatorUpdateMode from its int.
				checkEnum(l,2,out v);
				self.updateMode=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetParameterCount(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetParameterCount:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.Int32 v;
				// Counts the controller's parameters; this has only a getter, so no setter is
				// bound.
				v=self.parameterCount;
				pushValue(l,v);
				return 1;
			}
		}
		catch(Exception e) {
			// The exception message goes to XLog, so no Lua error is raised.
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFloat(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			// Two arguments follow self, name then value: anim:SetFloat("Speed", 1.5) makes gettop
			// 3 and argc 2.
			if(argc==2){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetFloat:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.String a1;
				// Slot 2 is the parameter name, slot 3 the float.
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				self.SetFloat(a1,a2);
				// Lua gets back the top slot, the 1.5 passed in.
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFloat(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			// Only the name follows self, so argc is 1.
			if(argc==1){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetFloat:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				// Pushes Animator.GetFloat's result for that name as the single return.
				pushValue(l,self.GetFloat(a1));
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetInteger(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetInteger:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				// The value in slot 3 is read as an Int32 for SetInteger.
				checkType(l,3,out a2);
				self.SetInteger(a1,a2);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetInteger(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetInteger:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				// The named int parameter's value is the one result.
				pushValue(l,self.GetInteger(a1));
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetBool(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetBool:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				// Slot 3 is read as a Boolean.
				checkType(l,3,out a2);
				self.SetBool(a1,a2);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBool(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("GetBool:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				// Returns the named bool parameter's current value.
				pushValue(l,self.GetBool(a1));
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetTrigger(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			// A trigger takes just its name: anim:SetTrigger("Jump") gives argc 1.
			if(argc==1){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("SetTrigger:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				// Returning 1 gives Lua back the name string at the top of the stack.
				self.SetTrigger(a1);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResetTrigger(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Animator self=(UnityEngine.Animator)checkSelf(l);
				if(self==null) {
					XLog.LogError("ResetTrigger:Can't find UnityEngine.Animator!!!");
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				// ResetTrigger clears the named trigger that SetTrigger set.
				self.ResetTrigger(a1);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
		}
		// A wrong count or a caught exception gives zero results.
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Lua type Animator, parent Behaviour; the addMember calls below bind the fifteen
		// functions.
		openTypeTable(l,"Animator","Behaviour");
		addMember(l,GetSpeed);
		addMember(l,SetSpeed);
		addMember(l,GetCullingMode);
		addMember(l,SetCullingMode);
		addMember(l,GetUpdateMode);
		addMember(l,SetUpdateMode);
		addMember(l,GetParameterCount);
		addMember(l,SetFloat);
		addMember(l,GetFloat);
		addMember(l,SetInteger);
		addMember(l,GetInteger);
		addMember(l,SetBool);
		addMember(l,GetBool);
		addMember(l,SetTrigger);
		addMember(l,ResetTrigger);
		// closeTable finishes the type table after the last member.
		closeTable(l);
	}
}
