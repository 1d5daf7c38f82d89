/*
 * Exposes eight CameraController instance methods to Lua through SLua. Each wrapper reads the
 * controller from stack slot 1 and reads its arguments from slot 2 onward with checkType. It
 * forwards them and reports 1, while an argument count mismatch, a null controller or a caught
 * exception gives 0. The three Do wrappers also push the DOTween Tweener they get back, so Lua
 * scripts receive the tween object. reg adds all eight wrappers to a type table whose parent is
 * named MonoBehaviour.
 */
using System;
using SLua;
using UnityEngine.Scripting;
using UnityEngine;
using DG.Tweening;
[Preserve]
public class Lua_CameraController_AutoEX : LuaObject
{
	static LuaCSFunction setCameraSizeFunc;
	static LuaCSFunction setShakeScreenFunc;
	static LuaCSFunction setFollowObjectFunc;
	static LuaCSFunction setFollowObjectEXFunc;
	static LuaCSFunction setFixedFunc;
	static LuaCSFunction doCameraSizeFunc;
	static LuaCSFunction doMoveToTransformFunc;
	static LuaCSFunction doResetFunc;
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetCameraSize(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			// Three arguments plus the receiver mean lua_gettop must return 4, as in
			// controller:SetCameraSize(5, true, false).
			if(count-1==3)
			{
				// The explicit cast throws if slot 1 holds a different type, and the catch below
				// logs that and returns 0.
				CameraController self=(CameraController)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("SetCameraSize:Can\'t find CameraController!!!");
					return 0;
				}
				else
				{
					float size;
					checkType(l,2,out size);
					bool _anim;
					// The two bools are read from slots 3 and 4 and passed in that order after
					// size.
					checkType(l,3,out _anim);
					bool _ignore;
					checkType(l,4,out _ignore);
					self.SetCameraSize(size,_anim,_ignore);
					return 1;
				}
			}
		}
		catch(Exception e)
		{
			// Only the exception message is logged, not the stack trace, and Lua receives no
			// error.
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetShakeScreen(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==1)
			{
				CameraController self=(CameraController)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("SetShakeScreen:Can\'t find CameraController!!!");
					return 0;
				}
				else
				{
					ShakeScreen model;
					checkType(l,2,out model);
					self.SetShakeScreen(model);
					return 1;
				}
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFollowObject(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==1)
			{
				CameraController self=(CameraController)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("SetFollowObject:Can\'t find CameraController!!!");
					return 0;
				}
				else
				{
					GameObject t;
					// The follow target is read as a GameObject from slot 2, and SetFollowObjectEX
					// below reads its argument the same way.
					checkType(l,2,out t);
					self.SetFollowObject(t);
					return 1;
				}
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFollowObjectEX(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==1)
			{
				CameraController self=(CameraController)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("SetFollowObjectEX:Can\'t find CameraController!!!");
					return 0;
				}
				else
				{
					GameObject t;
					checkType(l,2,out t);
					self.SetFollowObjectEX(t);
					return 1;
				}
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFixed(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==2)
			{
				CameraController self=(CameraController)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("SetFixed:Can\'t find CameraController!!!");
					return 0;
				}
				else
				{
					bool fixPos;
					checkType(l,2,out fixPos);
					Vector3 p;
					// p is read as a Vector3 from slot 3 and passed together with the fixPos flag.
					checkType(l,3,out p);
					self.SetFixed(fixPos,p);
					return 1;
				}
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int DoCameraSize(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==2)
			{
				CameraController self=(CameraController)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("DoCameraSize:Can\'t find CameraController!!!");
					return 0;
				}
				else
				{
					float tarSize;
					checkType(l,2,out tarSize);
					float time;
					checkType(l,3,out time);
					// The Tweener returned by the controller is pushed as the single result, so
					// Lua can keep a reference to the running tween.
					DG.Tweening.Tweener v=self.DoCameraSize(tarSize,time);
					pushValue(l,v);
					return 1;
				}
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int DoMoveToTransform(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			if(count-1==2)
			{
				CameraController self=(CameraController)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("DoMoveToTransform:Can\'t find CameraController!!!");
					return 0;
				}
				else
				{
					GameObject trans;
					checkType(l,2,out trans);
					float time;
					// time is read after the target, from slot 3, so Lua passes the GameObject
					// first and the duration second.
					checkType(l,3,out time);
					DG.Tweening.Tweener v=self.DoMoveToTransform(trans,time);
					pushValue(l,v);
					return 1;
				}
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int DoReset(IntPtr l)
	{
		try
		{
			int count=LuaDLL.lua_gettop(l);
			// DoReset takes only a duration, so the stack must hold exactly 2 values.
			if(count-1==1)
			{
				CameraController self=(CameraController)checkSelf(l);
				if(self==null)
				{
					KEngine.XLog.LogError("DoReset:Can\'t find CameraController!!!");
					return 0;
				}
				else
				{
					float time;
					checkType(l,2,out time);
					DG.Tweening.Tweener v=self.DoReset(time);
					pushValue(l,v);
					return 1;
				}
			}
		}
		catch(Exception e)
		{
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[Preserve]
	static public void reg(IntPtr l)
	{
		// openTypeTable precedes the eight addMember calls, and closeTable follows them.
		openTypeTable(l,"CameraController","MonoBehaviour");
		addMember(l,SetCameraSize);
		addMember(l,SetShakeScreen);
		addMember(l,SetFollowObject);
		addMember(l,SetFollowObjectEX);
		addMember(l,SetFixed);
		addMember(l,DoCameraSize);
		addMember(l,DoMoveToTransform);
		addMember(l,DoReset);
		closeTable(l);
	}
}
