/*
 * Exposes a Unity Transform to Lua scripts through SLua. Each static method is a Lua C function:
 * it reads its receiver and arguments off the Lua stack, calls the matching Transform member, and
 * pushes any result back. The receiver is always at stack index 1 and arguments start at index 2,
 * so each method branches on lua_gettop minus one to pick an overload. reg must run against a Lua
 * state to build the "Transform" type table, parented to "Component", and fill it with these
 * functions; until then Lua cannot reach any of them. Failures are logged through KEngine.XLog and
 * are never raised as Lua errors.
 */
using SLua;
using System;
using System.Collections.Generic;

/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class. It is reached only
/// through the function pointers handed to Lua in reg, never through a direct C# call.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Transform_Auto : LuaObject {
	/// <summary>
	/// Holds no state. Every callback and reg are static, so no instance is needed to register or
	/// call them.
	/// </summary>
	public Lua_UnityEngine_Transform_Auto() {
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code. AOT builds need this
	/// before a managed static method can be passed to Lua as a C function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPosition(IntPtr l) {
		try {
			// Index 1 holds the receiver, so this count is always one more than the number of
			// arguments the Lua caller supplied.
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				// checkSelf reads the object at stack index 1. If it is some other type, the cast
				// throws and the catch below handles it.
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				// A null receiver is logged by name and yields zero results, so the Lua caller
				// sees nil rather than an error.
				if (self == null) {
					KEngine.XLog.LogError("GetPosition:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 ret;
				ret = self.position;
				// pushValue leaves the Vector3 on the Lua stack, and returning 1 tells Lua to take
				// that one value as the result.
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		// Reached only when the argument count matches no branch, for example t:GetPosition(x)
		// with gettop 2. Nothing is logged in that case.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetPosition(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetPosition:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				// checkType converts the value at index 2 into a Vector3. If the value cannot be
				// read as one, the resulting exception is caught below.
				checkType(l,2,out arg0);
				self.position = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalPosition(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLocalPosition:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 ret;
				ret = self.localPosition;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalPosition(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetLocalPosition:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				self.localPosition = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetEulerAngles(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetEulerAngles:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 ret;
				ret = self.eulerAngles;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetEulerAngles(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetEulerAngles:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				self.eulerAngles = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalEulerAngles(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLocalEulerAngles:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 ret;
				ret = self.localEulerAngles;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalEulerAngles(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetLocalEulerAngles:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				self.localEulerAngles = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRight(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetRight:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 ret;
				ret = self.right;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRight(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetRight:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				self.right = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetUp(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetUp:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 ret;
				ret = self.up;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetUp(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetUp:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				self.up = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetForward(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetForward:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 ret;
				ret = self.forward;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetForward(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetForward:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				self.forward = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRotation(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetRotation:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Quaternion ret;
				ret = self.rotation;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRotation(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetRotation:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Quaternion arg0;
				checkType(l,2,out arg0);
				self.rotation = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalRotation(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLocalRotation:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Quaternion ret;
				ret = self.localRotation;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalRotation(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetLocalRotation:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Quaternion arg0;
				checkType(l,2,out arg0);
				self.localRotation = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalScale(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLocalScale:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 ret;
				ret = self.localScale;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalScale(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetLocalScale:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				self.localScale = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetParent(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetParent:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Transform ret;
				ret = self.parent;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetParent(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetParent:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Transform arg0;
				checkType(l,2,out arg0);
				self.SetParent(arg0);
				return 1;
			}else if(count-1==2) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetParent:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Transform arg0;
				checkType(l,2,out arg0);
				bool arg1;
				checkType(l,3,out arg1);
				self.SetParent(arg0,arg1);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetWorldToLocalMatrix(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetWorldToLocalMatrix:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Matrix4x4 ret;
				ret = self.worldToLocalMatrix;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalToWorldMatrix(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLocalToWorldMatrix:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Matrix4x4 ret;
				ret = self.localToWorldMatrix;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetPositionAndRotation(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count-1==2) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetPositionAndRotation:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				UnityEngine.Quaternion arg1;
				checkType(l,3,out arg1);
				self.SetPositionAndRotation(arg0,arg1);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Translate(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Translate:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				self.Translate(arg0);
				return 1;
			}else if(count - 1 == 2 && matchType(l, 3, typeof(UnityEngine.Transform))) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Translate:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				UnityEngine.Transform arg1;
				checkType(l,3,out arg1);
				// With a relativeTo transform, Unity moves along that transform's axes rather than
				// the receiver's own axes.
				self.Translate(arg0,arg1);
				return 1;
			}else if(count - 1 == 2) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Translate:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				UnityEngine.Space arg1;
				// checkEnum reads index 3 as the UnityEngine.Space enum, which chooses between
				// self-relative and world-relative movement.
				checkEnum(l,3,out arg1);
				self.Translate(arg0,arg1);
				return 1;
			}else if(count - 1 == 3) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Translate:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				float arg0;
				checkType(l,2,out arg0);
				float arg1;
				checkType(l,3,out arg1);
				float arg2;
				checkType(l,4,out arg2);
				self.Translate(arg0,arg1,arg2);
				return 1;
			}else if(count-1==4&&matchType(l,5,typeof(UnityEngine.Transform))) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Translate:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				float arg0;
				checkType(l,2,out arg0);
				float arg1;
				checkType(l,3,out arg1);
				float arg2;
				checkType(l,4,out arg2);
				UnityEngine.Transform arg3;
				checkType(l,5,out arg3);
				self.Translate(arg0,arg1,arg2,arg3);
				return 1;
			}else if(count-1==4) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Translate:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				float arg0;
				checkType(l,2,out arg0);
				float arg1;
				checkType(l,3,out arg1);
				float arg2;
				checkType(l,4,out arg2);
				UnityEngine.Space arg3;
				checkEnum(l,5,out arg3);
				self.Translate(arg0,arg1,arg2,arg3);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RotateAround(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count-1==3) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("RotateAround:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				UnityEngine.Vector3 arg1;
				checkType(l,3,out arg1);
				float arg2;
				checkType(l,4,out arg2);
				self.RotateAround(arg0,arg1,arg2);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LookAt(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			// A Vector3 at index 2 is tried first. Any other single argument falls to the next
			// branch, which reads it as a Transform.
			if(count - 1 == 1 && matchType(l, 2, typeof(UnityEngine.Vector3))) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LookAt:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				self.LookAt(arg0);
				return 1;
			}else if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LookAt:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Transform arg0;
				checkType(l,2,out arg0);
				self.LookAt(arg0);
				return 1;
			}else if(count-1==2&&matchType(l,2,typeof(UnityEngine.Vector3))) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LookAt:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				UnityEngine.Vector3 arg1;
				checkType(l,3,out arg1);
				self.LookAt(arg0,arg1);
				return 1;
			}else if(count-1==2) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("LookAt:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Transform arg0;
				checkType(l,2,out arg0);
				UnityEngine.Vector3 arg1;
				checkType(l,3,out arg1);
				self.LookAt(arg0,arg1);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TransformDirection(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("TransformDirection:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				var ret=self.TransformDirection(arg0);
				pushValue(l,ret);
				return 1;
			}else if(count-1==3) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("TransformDirection:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				float arg0;
				checkType(l,2,out arg0);
				float arg1;
				checkType(l,3,out arg1);
				float arg2;
				checkType(l,4,out arg2);
				var ret=self.TransformDirection(arg0,arg1,arg2);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InverseTransformDirection(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("InverseTransformDirection:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				var ret=self.InverseTransformDirection(arg0);
				pushValue(l,ret);
				return 1;
			}else if(count-1==3) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("InverseTransformDirection:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				float arg0;
				checkType(l,2,out arg0);
				float arg1;
				checkType(l,3,out arg1);
				float arg2;
				checkType(l,4,out arg2);
				var ret=self.InverseTransformDirection(arg0,arg1,arg2);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TransformVector(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("TransformVector:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				var ret=self.TransformVector(arg0);
				pushValue(l,ret);
				return 1;
			}else if(count-1==3) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("TransformVector:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				float arg0;
				checkType(l,2,out arg0);
				float arg1;
				checkType(l,3,out arg1);
				float arg2;
				checkType(l,4,out arg2);
				var ret=self.TransformVector(arg0,arg1,arg2);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InverseTransformVector(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("InverseTransformVector:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				var ret=self.InverseTransformVector(arg0);
				pushValue(l,ret);
				return 1;
			}else if(count-1==3) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("InverseTransformVector:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				float arg0;
				checkType(l,2,out arg0);
				float arg1;
				checkType(l,3,out arg1);
				float arg2;
				checkType(l,4,out arg2);
				var ret=self.InverseTransformVector(arg0,arg1,arg2);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TransformPoint(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("TransformPoint:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				var ret=self.TransformPoint(arg0);
				pushValue(l,ret);
				return 1;
			}else if(count-1==3) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("TransformPoint:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				float arg0;
				checkType(l,2,out arg0);
				float arg1;
				checkType(l,3,out arg1);
				float arg2;
				checkType(l,4,out arg2);
				var ret=self.TransformPoint(arg0,arg1,arg2);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InverseTransformPoint(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("InverseTransformPoint:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 arg0;
				checkType(l,2,out arg0);
				var ret=self.InverseTransformPoint(arg0);
				pushValue(l,ret);
				return 1;
			}else if(count-1==3) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("InverseTransformPoint:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				float arg0;
				checkType(l,2,out arg0);
				float arg1;
				checkType(l,3,out arg1);
				float arg2;
				checkType(l,4,out arg2);
				var ret=self.InverseTransformPoint(arg0,arg1,arg2);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRoot(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetRoot:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Transform ret;
				ret = self.root;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetChildCount(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetChildCount:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				int ret;
				ret = self.childCount;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DetachChildren(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("DetachChildren:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				self.DetachChildren();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAsFirstSibling(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetAsFirstSibling:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				self.SetAsFirstSibling();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAsLastSibling(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetAsLastSibling:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				self.SetAsLastSibling();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSiblingIndex(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetSiblingIndex:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				int arg0;
				checkType(l,2,out arg0);
				self.SetSiblingIndex(arg0);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSiblingIndex(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetSiblingIndex:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				int ret;
				ret = self.GetSiblingIndex();
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Find(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("Find:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				string arg0;
				checkType(l,2,out arg0);
				UnityEngine.Transform ret;
				ret = self.Find(arg0);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLossyScale(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLossyScale:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Vector3 ret;
				ret = self.lossyScale;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsChildOf(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("IsChildOf:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				UnityEngine.Transform arg0;
				checkType(l,2,out arg0);
				var ret=self.IsChildOf(arg0);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHasChanged(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetHasChanged:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				bool ret;
				ret = self.hasChanged;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetHasChanged(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetHasChanged:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				bool arg0;
				checkType(l,2,out arg0);
				self.hasChanged = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetEnumerator(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetEnumerator:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				System.Collections.IEnumerator ret;
				ret = self.GetEnumerator();
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetChild(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetChild:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				int arg0;
				checkType(l,2,out arg0);
				UnityEngine.Transform ret;
				ret = self.GetChild(arg0);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHierarchyCapacity(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetHierarchyCapacity:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				int ret;
				ret = self.hierarchyCapacity;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetHierarchyCapacity(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 1) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetHierarchyCapacity:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				int arg0;
				checkType(l,2,out arg0);
				self.hierarchyCapacity = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHierarchyCount(IntPtr l) {
		try {
			int count = LuaDLL.lua_gettop(l);
			if(count - 1 == 0) {
				UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetHierarchyCount:Can't find UnityEngine.Transform!!!");
                    return 0;
				}
				int ret;
				ret = self.hierarchyCount;
				pushValue(l,ret);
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
		openTypeTable(l,"Transform","Component");
		addMember(l,GetPosition);
		addMember(l,SetPosition);
		addMember(l,GetLocalPosition);
		addMember(l,SetLocalPosition);
		addMember(l,GetEulerAngles);
		addMember(l,SetEulerAngles);
		addMember(l,GetLocalEulerAngles);
		addMember(l,SetLocalEulerAngles);
		addMember(l,GetRight);
		addMember(l,SetRight);
		addMember(l,GetUp);
		addMember(l,SetUp);
		addMember(l,GetForward);
		addMember(l,SetForward);
		addMember(l,GetRotation);
		addMember(l,SetRotation);
		addMember(l,GetLocalRotation);
		addMember(l,SetLocalRotation);
		addMember(l,GetLocalScale);
		addMember(l,SetLocalScale);
		addMember(l,GetParent);
		addMember(l,SetParent);
		addMember(l,GetWorldToLocalMatrix);
		addMember(l,GetLocalToWorldMatrix);
		addMember(l,SetPositionAndRotation);
		addMember(l,Translate);
		addMember(l,RotateAround);
		addMember(l,LookAt);
		addMember(l,TransformDirection);
		addMember(l,InverseTransformDirection);
		addMember(l,TransformVector);
		addMember(l,InverseTransformVector);
		addMember(l,TransformPoint);
		addMember(l,InverseTransformPoint);
		addMember(l,GetRoot);
		addMember(l,GetChildCount);
		addMember(l,DetachChildren);
		addMember(l,SetAsFirstSibling);
		addMember(l,SetAsLastSibling);
		addMember(l,SetSiblingIndex);
		addMember(l,GetSiblingIndex);
		addMember(l,Find);
		addMember(l,GetLossyScale);
		addMember(l,IsChildOf);
		addMember(l,GetHasChanged);
		addMember(l,SetHasChanged);
		addMember(l,GetEnumerator);
		addMember(l,GetChild);
		addMember(l,GetHierarchyCapacity);
		addMember(l,SetHierarchyCapacity);
		addMember(l,GetHierarchyCount);
		// Every callback defined above is registered exactly once between the open and close
		// calls.
		closeTable(l);
	}
}
