/*
 * Exposes UnityEngine.Camera to Lua through SLua. Each static int method is a Lua-callable C
 * function. It reads its arguments from the Lua stack, calls one Camera property, method or static
 * member, and pushes any result back. Instance wrappers get the target camera from checkSelf and
 * read arguments from stack index 2 onward, while the static wrappers skip checkSelf. Every
 * wrapper catches exceptions, logs the message through XLog and returns 0 rather than raising a
 * Lua error. reg must run against a Lua state to build the Camera type table, whose parent is
 * Behaviour, and add the wrappers to it before the table is closed.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;
/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class. The PreserveAttribute on
/// each method does the same for each wrapper, which C# code never calls by name.
/// </summary>
[Preserve]
public class Lua_UnityEngine_Camera_Auto : LuaObject {
	/// <summary>
	/// Static wrapper for Camera.main. lua_gettop counts every value on the stack and argc
	/// subtracts one for the first slot, so a call with one value on the stack gives gettop 1 and
	/// argc 0. MonoPInvokeCallback marks the method as a native callback of type LuaCSFunction,
	/// which ahead-of-time compiled builds need before native Lua code can call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetMain(IntPtr l) {
		try {
			// The minus one is what separates the first slot from real arguments; every wrapper in
			// this class counts the same way, so argument indexes start at 2.
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera v=UnityEngine.Camera.main;
				LuaObject.pushValue(l,v);
				// Returning 1 tells Lua that one value, the camera just pushed, is the result of
				// the call.
				return 1;
			} 
		}
		catch(Exception e) {
			// Exceptions are caught here so they never unwind into native Lua code. Only the
			// message is logged, without the stack trace, and returning 0 gives Lua no values, so
			// a failed call reads as nil on the Lua side.
			XLog.LogError(e.Message);			return 0;
		}
		// Reached when argc matches no branch, for example when an extra argument is passed. The
		// call is ignored without any log entry.
		return 0;
	}
	/// <summary>
	/// Static wrapper for Camera.current, with the same stack shape as GetMain. Unity only sets the
	/// current camera while it is rendering, so outside rendering callbacks the pushed value can be
	/// null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetCurrent(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera v=UnityEngine.Camera.current;
				LuaObject.pushValue(l,v);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Static wrapper with two overloads chosen by argument count. With argc 0 it pushes the
	/// allCameras array. With argc 1 it reads a Camera array from index 2 and calls GetAllCameras,
	/// which writes the enabled cameras into that array and returns how many it wrote. For example,
	/// a 4-slot array with 2 enabled cameras yields ret 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetAllCameras(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera[] v=UnityEngine.Camera.allCameras;
				LuaObject.pushValue(l,v);
				return 1;
			} 
			else if(argc==1){
				UnityEngine.Camera[] a1;
				// The length of the converted array bounds how many cameras GetAllCameras can
				// write into it.
				LuaObject.checkArray(l,2,out a1);
				var ret=UnityEngine.Camera.GetAllCameras(a1);
				// Only the count is pushed; this wrapper does not push the filled array back to
				// Lua.
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes allCamerasCount as a Lua number. It gives the length of the array that GetAllCameras
	/// pushes with no argument, without building that array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetAllCamerasCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				int v=UnityEngine.Camera.allCamerasCount;
				LuaObject.pushValue(l,v);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Static: reads the Camera at index 2 and hands it to Camera.SetupCurrent for low-level
	/// rendering. With one argument the stack has gettop 2 and argc 1. Nothing is pushed for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetupCurrent(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera a1;
				LuaObject.checkType(l,2,out a1);
				UnityEngine.Camera.SetupCurrent(a1);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// First instance getter, and the pattern all later getters follow. checkSelf returns the
	/// object in the first slot, and the explicit cast throws if that object is not a Camera, which
	/// lands in the catch below. The argument count must be 0, so any extra value makes the call
	/// fall through silently.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetFieldOfView(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				// UnityEngine.Object overloads ==, so a camera whose native object was destroyed
				// also compares equal to null here. The error names the wrapper, and nothing is
				// read from the camera.
				if(self==null){
					XLog.LogError("GetFieldOfView:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				// fieldOfView is the vertical view angle in degrees and is pushed as a Lua number.
				var ret=self.fieldOfView;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Setter pattern: argc must be exactly 1, and the new value sits at index 2 just after self.
	/// For a call with self and 60 on the stack, gettop is 2, argc is 1 and v reads 60. The camera
	/// is resolved before the value is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetFieldOfView(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetFieldOfView:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				float v;
				LuaObject.checkType(l,2,out v);
				// The assignment runs only after the value was read, so a failure while reading
				// index 2 leaves fieldOfView unchanged.
				self.fieldOfView=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes nearClipPlane, the distance from the camera to the nearest plane it draws, as a
	/// number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetNearClipPlane(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetNearClipPlane:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.nearClipPlane;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Writes nearClipPlane from the number at index 2. No range check is made here, so the value
	/// goes to Unity as Lua supplied it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetNearClipPlane(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetNearClipPlane:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				float v;
				LuaObject.checkType(l,2,out v);
				self.nearClipPlane=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes farClipPlane. Together with nearClipPlane it bounds the depth range the camera draws.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetFarClipPlane(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetFarClipPlane:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.farClipPlane;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Writes farClipPlane from index 2. It is not compared with nearClipPlane in this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetFarClipPlane(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetFarClipPlane:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				float v;
				LuaObject.checkType(l,2,out v);
				self.farClipPlane=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Enum getter: renderingPath is cast to its underlying int before pushEnum, so the value
	/// crosses to Lua as a number rather than as a C# enum object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetRenderingPath(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetRenderingPath:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.renderingPath;
				LuaObject.pushEnum(l,(int)ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a RenderingPath through checkEnum at index 2 and stores it as the requested path. The
	/// path Unity actually uses is reported separately by GetActualRenderingPath.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetRenderingPath(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetRenderingPath:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.RenderingPath v;
				LuaObject.checkEnum<UnityEngine.RenderingPath>(l,2,out v);
				self.renderingPath=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: reg registers no matching setter. Pushes actualRenderingPath, the path Unity
	/// resolved for this camera, as an int through pushEnum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetActualRenderingPath(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetActualRenderingPath:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.actualRenderingPath;
				LuaObject.pushEnum(l,(int)ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the allowHDR flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetAllowHDR(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetAllowHDR:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.allowHDR;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a bool from index 2 into allowHDR. As in every setter here, the camera is resolved
	/// first and the value is read second.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetAllowHDR(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetAllowHDR:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				bool v;
				LuaObject.checkType(l,2,out v);
				self.allowHDR=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes forceIntoRenderTexture as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetForceIntoRenderTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetForceIntoRenderTexture:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.forceIntoRenderTexture;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Stores the bool at index 2 in forceIntoRenderTexture. When it is true, Unity renders this
	/// camera into an intermediate texture even if it would otherwise draw straight to the screen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetForceIntoRenderTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetForceIntoRenderTexture:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				bool v;
				LuaObject.checkType(l,2,out v);
				self.forceIntoRenderTexture=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes allowMSAA, which says whether this camera may use multisample anti-aliasing, as a
	/// boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetAllowMSAA(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetAllowMSAA:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.allowMSAA;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a bool from index 2 into allowMSAA.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetAllowMSAA(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetAllowMSAA:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				bool v;
				LuaObject.checkType(l,2,out v);
				self.allowMSAA=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes allowDynamicResolution as a boolean. The scaled pixel sizes reported by
	/// GetScaledPixelWidth and GetScaledPixelHeight depend on it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetAllowDynamicResolution(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetAllowDynamicResolution:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.allowDynamicResolution;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Stores the bool at index 2 in allowDynamicResolution.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetAllowDynamicResolution(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetAllowDynamicResolution:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				bool v;
				LuaObject.checkType(l,2,out v);
				self.allowDynamicResolution=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes orthographicSize, half the vertical height of the view volume in world units. A size
	/// of 5 shows 10 units from bottom to top. Unity uses it only when orthographic is true.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetOrthographicSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetOrthographicSize:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.orthographicSize;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a float from index 2 into orthographicSize. Setting 5 on a camera with aspect 2 gives
	/// a view 10 units tall and 20 units wide.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetOrthographicSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetOrthographicSize:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				float v;
				LuaObject.checkType(l,2,out v);
				self.orthographicSize=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the orthographic flag. When it is true Unity projects with orthographicSize; when it
	/// is false it projects with fieldOfView.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetOrthographic(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetOrthographic:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.orthographic;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Switches between orthographic and perspective projection using the bool at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetOrthographic(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetOrthographic:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				bool v;
				LuaObject.checkType(l,2,out v);
				self.orthographic=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes opaqueSortMode, the enum from UnityEngine.Rendering, as an int through pushEnum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetOpaqueSortMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetOpaqueSortMode:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.opaqueSortMode;
				LuaObject.pushEnum(l,(int)ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads an OpaqueSortMode from index 2 with checkEnum. The generic argument names the full
	/// UnityEngine.Rendering type, because that enum is not in the UnityEngine namespace.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetOpaqueSortMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetOpaqueSortMode:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Rendering.OpaqueSortMode v;
				LuaObject.checkEnum<UnityEngine.Rendering.OpaqueSortMode>(l,2,out v);
				self.opaqueSortMode=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes transparencySortMode as an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetTransparencySortMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetTransparencySortMode:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.transparencySortMode;
				LuaObject.pushEnum(l,(int)ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Stores the TransparencySortMode read from index 2. With the custom-axis mode, Unity sorts
	/// along transparencySortAxis.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetTransparencySortMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetTransparencySortMode:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.TransparencySortMode v;
				LuaObject.checkEnum<UnityEngine.TransparencySortMode>(l,2,out v);
				self.transparencySortMode=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes transparencySortAxis, a Vector3 struct, through pushValue rather than pushEnum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetTransparencySortAxis(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetTransparencySortAxis:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.transparencySortAxis;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a Vector3 with checkType from index 2. It takes effect only when transparencySortMode
	/// selects the custom axis.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetTransparencySortAxis(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetTransparencySortAxis:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Vector3 v;
				LuaObject.checkType(l,2,out v);
				self.transparencySortAxis=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes depth, the camera's draw order. Cameras with a lower depth render first, so a camera
	/// at 0 draws over one at -1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetDepth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetDepth:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.depth;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a float from index 2 into depth. To layer a UI camera above a scene camera at depth 0,
	/// give it any larger value, for example 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetDepth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetDepth:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				float v;
				LuaObject.checkType(l,2,out v);
				self.depth=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes aspect, which is width divided by height. A 1920 by 1080 view gives about 1.778.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetAspect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetAspect:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.aspect;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Assigns a fixed aspect from index 2. Unity keeps that value, instead of following the view
	/// size, until ResetAspect is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetAspect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetAspect:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				float v;
				LuaObject.checkType(l,2,out v);
				self.aspect=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes cullingMask, an int in which bit n selects layer n. Layers 0 and 8 together give 1 +
	/// 256 = 257, and -1 has all bits set.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetCullingMask(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetCullingMask:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.cullingMask;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads the layer mask from index 2 as an int. For example, 1 shifted left by 5, which is 32,
	/// makes the camera draw only layer 5, and 0 makes it draw no layer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetCullingMask(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetCullingMask:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				int v;
				LuaObject.checkType(l,2,out v);
				self.cullingMask=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the Scene struct assigned to this camera through pushValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetScene(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetScene:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.scene;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a Scene from index 2 with checkValueType, the helper this class uses for Scene, Rect,
	/// Matrix4x4 and RenderBuffer values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetScene(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetScene:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.SceneManagement.Scene v;
				LuaObject.checkValueType(l,2,out v);
				self.scene=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes eventMask, a layer bit mask with the same bit layout as cullingMask, that selects
	/// which layers can trigger events through this camera.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetEventMask(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetEventMask:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.eventMask;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads an int mask from index 2 into eventMask. For example, 1 shifted left by 5 limits
	/// events to layer 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetEventMask(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetEventMask:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				int v;
				LuaObject.checkType(l,2,out v);
				self.eventMask=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes backgroundColor, the Color struct Unity clears to when clearFlags selects a solid
	/// color.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetBackgroundColor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetBackgroundColor:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.backgroundColor;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a Color from index 2 with checkType and assigns it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetBackgroundColor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetBackgroundColor:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Color v;
				LuaObject.checkType(l,2,out v);
				self.backgroundColor=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes rect, the viewport in normalized 0 to 1 coordinates. x 0.5 with width 0.5 covers the
	/// right half of the target.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetRect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetRect:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.rect;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a Rect from index 2 with checkValueType into the normalized viewport. This also
	/// changes pixelRect, which is the same area in pixels.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetRect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetRect:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Rect v;
				LuaObject.checkValueType(l,2,out v);
				self.rect=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes pixelRect, the viewport in pixels. On a 1920-pixel-wide target, a normalized width of
	/// 0.5 gives 960.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetPixelRect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetPixelRect:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.pixelRect;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a Rect in pixels from index 2 with checkValueType. Unity converts it back into the
	/// normalized rect.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetPixelRect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetPixelRect:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Rect v;
				LuaObject.checkValueType(l,2,out v);
				self.pixelRect=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes targetTexture. It is null while the camera renders to the screen.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetTargetTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetTargetTexture:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.targetTexture;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a RenderTexture from index 2 and makes it the render target. From then on the camera
	/// draws into that texture instead of the display.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetTargetTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetTargetTexture:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.RenderTexture v;
				LuaObject.checkType(l,2,out v);
				self.targetTexture=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: reg registers no setter. Pushes activeTexture, the texture the camera is
	/// currently rendering into.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetActiveTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetActiveTexture:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.activeTexture;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Two overloads that both take two arguments, so the argument count alone cannot choose
	/// between them. In both, index 2 holds the color side and index 3 holds one depth
	/// RenderBuffer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetTargetBuffers(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// The array form is tested first with matchType. Without this test, a Lua array of
			// color buffers would reach the single-buffer branch below and be read as one
			// RenderBuffer.
			if(argc==2&&matchType(l,2,typeof(UnityEngine.RenderBuffer[]))){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetTargetBuffers:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.RenderBuffer[] a1;
				LuaObject.checkArray(l,2,out a1);
				UnityEngine.RenderBuffer a2;
				LuaObject.checkValueType(l,3,out a2);
				self.SetTargetBuffers(a1,a2);
				return 1;
			} 
			else if(argc==2){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetTargetBuffers:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.RenderBuffer a1;
				LuaObject.checkValueType(l,2,out a1);
				UnityEngine.RenderBuffer a2;
				LuaObject.checkValueType(l,3,out a2);
				self.SetTargetBuffers(a1,a2);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: pushes pixelWidth, the viewport width in pixels.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetPixelWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetPixelWidth:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.pixelWidth;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: pushes pixelHeight, the viewport height in pixels.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetPixelHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetPixelHeight:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.pixelHeight;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: pushes scaledPixelWidth, the width after dynamic resolution scaling. A 1920-pixel
	/// viewport at scale 0.5 reports 960.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetScaledPixelWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetScaledPixelWidth:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.scaledPixelWidth;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: pushes scaledPixelHeight, which scales pixelHeight the same way the width getter
	/// scales pixelWidth.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetScaledPixelHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetScaledPixelHeight:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.scaledPixelHeight;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: pushes cameraToWorldMatrix, the Matrix4x4 that maps camera space into world
	/// space.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetCameraToWorldMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetCameraToWorldMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.cameraToWorldMatrix;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes worldToCameraMatrix, the view matrix that maps world space into camera space.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetWorldToCameraMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetWorldToCameraMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.worldToCameraMatrix;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a Matrix4x4 from index 2 and uses it as the view matrix. Unity keeps it, instead of
	/// deriving it from the transform, until ResetWorldToCameraMatrix is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetWorldToCameraMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetWorldToCameraMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Matrix4x4 v;
				LuaObject.checkValueType(l,2,out v);
				self.worldToCameraMatrix=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes no arguments beyond self. Makes the view matrix follow the camera transform again
	/// after SetWorldToCameraMatrix.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ResetWorldToCameraMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ResetWorldToCameraMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.ResetWorldToCameraMatrix();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes projectionMatrix as a Matrix4x4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetProjectionMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetProjectionMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.projectionMatrix;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a Matrix4x4 from index 2 as a custom projection. Later changes to fieldOfView, aspect
	/// or the clip planes no longer update the projection until ResetProjectionMatrix is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetProjectionMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetProjectionMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Matrix4x4 v;
				LuaObject.checkValueType(l,2,out v);
				self.projectionMatrix=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes nonJitteredProjectionMatrix, the projection without any sub-pixel jitter offset.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetNonJitteredProjectionMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetNonJitteredProjectionMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.nonJitteredProjectionMatrix;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a Matrix4x4 from index 2 into nonJitteredProjectionMatrix.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetNonJitteredProjectionMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetNonJitteredProjectionMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Matrix4x4 v;
				LuaObject.checkValueType(l,2,out v);
				self.nonJitteredProjectionMatrix=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the bool that says whether transparent rendering uses the jittered projection.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetUseJitteredProjectionMatrixForTransparentRendering(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetUseJitteredProjectionMatrixForTransparentRendering:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.useJitteredProjectionMatrixForTransparentRendering;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a bool from index 2 into useJitteredProjectionMatrixForTransparentRendering.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetUseJitteredProjectionMatrixForTransparentRendering(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetUseJitteredProjectionMatrixForTransparentRendering:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				bool v;
				LuaObject.checkType(l,2,out v);
				self.useJitteredProjectionMatrixForTransparentRendering=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: pushes previousViewProjectionMatrix, the view-projection matrix of the previous
	/// frame.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetPreviousViewProjectionMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetPreviousViewProjectionMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.previousViewProjectionMatrix;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Undoes SetProjectionMatrix, so the projection is built again from fieldOfView, aspect and
	/// the clip planes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ResetProjectionMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ResetProjectionMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.ResetProjectionMatrix();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Undoes SetAspect, so aspect follows the viewport's width over height again.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ResetAspect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ResetAspect:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.ResetAspect();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: pushes velocity, the camera's movement as a Vector3 in world units per second.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetVelocity(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetVelocity:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.velocity;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes clearFlags as an int through pushEnum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetClearFlags(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetClearFlags:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.clearFlags;
				LuaObject.pushEnum(l,(int)ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a CameraClearFlags from index 2 with checkEnum. The solid-color option uses
	/// backgroundColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetClearFlags(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetClearFlags:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.CameraClearFlags v;
				LuaObject.checkEnum<UnityEngine.CameraClearFlags>(l,2,out v);
				self.clearFlags=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: pushes stereoEnabled, which is true only when the camera renders in stereo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetStereoEnabled(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetStereoEnabled:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.stereoEnabled;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes stereoSeparation, the distance between the two virtual eyes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetStereoSeparation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetStereoSeparation:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.stereoSeparation;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a float from index 2 into stereoSeparation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetStereoSeparation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetStereoSeparation:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				float v;
				LuaObject.checkType(l,2,out v);
				self.stereoSeparation=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes stereoConvergence, the distance at which the two eye views converge.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetStereoConvergence(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetStereoConvergence:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.stereoConvergence;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a float from index 2 into stereoConvergence.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetStereoConvergence(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetStereoConvergence:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				float v;
				LuaObject.checkType(l,2,out v);
				self.stereoConvergence=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes cameraType as an int through pushEnum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetCameraType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetCameraType:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.cameraType;
				LuaObject.pushEnum(l,(int)ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a CameraType from index 2 with checkEnum and assigns it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetCameraType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetCameraType:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.CameraType v;
				LuaObject.checkEnum<UnityEngine.CameraType>(l,2,out v);
				self.cameraType=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// A getter that takes an argument, so argc must be 1. Index 2 holds the StereoscopicEye, and
	/// the view matrix for that eye is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetStereoViewMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetStereoViewMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Camera.StereoscopicEye v;
				LuaObject.checkEnum<UnityEngine.Camera.StereoscopicEye>(l,2,out v);
				var ret=self.GetStereoViewMatrix(v);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes stereoTargetEye, a StereoTargetEyeMask enum, as an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetStereoTargetEye(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetStereoTargetEye:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.stereoTargetEye;
				LuaObject.pushEnum(l,(int)ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a StereoTargetEyeMask from index 2 to choose which eyes this camera renders to.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetStereoTargetEye(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetStereoTargetEye:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.StereoTargetEyeMask v;
				LuaObject.checkEnum<UnityEngine.StereoTargetEyeMask>(l,2,out v);
				self.stereoTargetEye=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: pushes the bool from areVRStereoViewMatricesWithinSingleCullTolerance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetAreVRStereoViewMatricesWithinSingleCullTolerance(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetAreVRStereoViewMatricesWithinSingleCullTolerance:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.areVRStereoViewMatricesWithinSingleCullTolerance;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Two arguments, so the stack holds three values and gettop is 3. The eye is read from index 2
	/// and the Matrix4x4 from index 3. The override holds until ResetStereoViewMatrices is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetStereoViewMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetStereoViewMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Camera.StereoscopicEye a1;
				LuaObject.checkEnum<UnityEngine.Camera.StereoscopicEye>(l,2,out a1);
				UnityEngine.Matrix4x4 a2;
				LuaObject.checkValueType(l,3,out a2);
				self.SetStereoViewMatrix(a1,a2);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Clears view matrices set through SetStereoViewMatrix.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ResetStereoViewMatrices(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ResetStereoViewMatrices:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.ResetStereoViewMatrices();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a StereoscopicEye from index 2 and pushes that eye's projection matrix.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetStereoProjectionMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetStereoProjectionMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Camera.StereoscopicEye v;
				LuaObject.checkEnum<UnityEngine.Camera.StereoscopicEye>(l,2,out v);
				var ret=self.GetStereoProjectionMatrix(v);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads the eye from index 2 and the Matrix4x4 from index 3, then overrides that eye's
	/// projection. The override holds until ResetStereoProjectionMatrices is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetStereoProjectionMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetStereoProjectionMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Camera.StereoscopicEye a1;
				LuaObject.checkEnum<UnityEngine.Camera.StereoscopicEye>(l,2,out a1);
				UnityEngine.Matrix4x4 a2;
				LuaObject.checkValueType(l,3,out a2);
				self.SetStereoProjectionMatrix(a1,a2);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Read-only: pushes stereoActiveEye, the eye currently being rendered, as an int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetStereoActiveEye(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetStereoActiveEye:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.stereoActiveEye;
				LuaObject.pushEnum(l,(int)ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes four arguments, so gettop is 5 and the arguments sit at indexes 2 to 5. They are the
	/// normalized viewport Rect, the distance from the camera as a float, the
	/// MonoOrStereoscopicEye, and a Vector3 array. Unity writes the four frustum corners at that
	/// distance into the array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int CalculateFrustumCorners(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==4){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("CalculateFrustumCorners:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Rect a1;
				LuaObject.checkValueType(l,2,out a1);
				float a2;
				LuaObject.checkType(l,3,out a2);
				UnityEngine.Camera.MonoOrStereoscopicEye a3;
				LuaObject.checkEnum<UnityEngine.Camera.MonoOrStereoscopicEye>(l,4,out a3);
				UnityEngine.Vector3[] a4;
				LuaObject.checkArray(l,5,out a4);
				// The corners go into the C# array a4 and nothing is pushed, so Lua receives no
				// corner values from this call.
				self.CalculateFrustumCorners(a1,a2,a3,a4);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Clears projection matrices set through SetStereoProjectionMatrix.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ResetStereoProjectionMatrices(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ResetStereoProjectionMatrices:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.ResetStereoProjectionMatrices();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Returns transparencySortMode and transparencySortAxis to their defaults in one call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ResetTransparencySortSettings(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ResetTransparencySortSettings:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.ResetTransparencySortSettings();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes targetDisplay, the int index of the display this camera draws to.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetTargetDisplay(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetTargetDisplay:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.targetDisplay;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads an int display index from index 2. 0 selects the first display.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetTargetDisplay(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetTargetDisplay:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				int v;
				LuaObject.checkType(l,2,out v);
				self.targetDisplay=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a world-space Vector3 from index 2 and pushes its screen position. x and y are in
	/// pixels and z is the distance in world units from the camera. A point at the center of a 1920
	/// by 1080 view maps to x 960 and y 540.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int WorldToScreenPoint(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("WorldToScreenPoint:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				LuaObject.checkType(l,2,out a1);
				var ret=self.WorldToScreenPoint(a1);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Like WorldToScreenPoint, but x and y are normalized to 0 to 1 across the viewport. The
	/// center maps to 0.5, 0.5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int WorldToViewportPoint(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("WorldToViewportPoint:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				LuaObject.checkType(l,2,out a1);
				var ret=self.WorldToViewportPoint(a1);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Converts a viewport point at index 2 to world space. Its z is the distance in front of the
	/// camera, so z 0 on a perspective camera returns the camera's own position.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ViewportToWorldPoint(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ViewportToWorldPoint:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				LuaObject.checkType(l,2,out a1);
				var ret=self.ViewportToWorldPoint(a1);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Converts a pixel position at index 2 to world space. As with ViewportToWorldPoint, the input
	/// z sets the depth in world units in front of the camera.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ScreenToWorldPoint(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ScreenToWorldPoint:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				LuaObject.checkType(l,2,out a1);
				var ret=self.ScreenToWorldPoint(a1);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Converts pixels to normalized viewport coordinates. On a 1920 by 1080 viewport, 960, 540
	/// becomes 0.5, 0.5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ScreenToViewportPoint(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ScreenToViewportPoint:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				LuaObject.checkType(l,2,out a1);
				var ret=self.ScreenToViewportPoint(a1);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// The inverse of ScreenToViewportPoint. 0.5, 0.5 becomes 960, 540 on a 1920 by 1080 viewport.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ViewportToScreenPoint(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ViewportToScreenPoint:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				LuaObject.checkType(l,2,out a1);
				var ret=self.ViewportToScreenPoint(a1);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a viewport Vector3 from index 2 and pushes the Ray from the camera through that point.
	/// The input z is ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ViewportPointToRay(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ViewportPointToRay:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				LuaObject.checkType(l,2,out a1);
				var ret=self.ViewportPointToRay(a1);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a Vector3 in pixels from index 2 and pushes the Ray through that screen point. Mouse
	/// picking typically feeds the mouse position here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ScreenPointToRay(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ScreenPointToRay:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Vector3 a1;
				LuaObject.checkType(l,2,out a1);
				var ret=self.ScreenPointToRay(a1);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Renders the camera once, immediately, with its current settings, whether or not the camera
	/// component is enabled. Nothing is pushed for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Render(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("Render:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.Render();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Renders once with a Shader read from index 2. The string at index 3 names the tag Unity uses
	/// to match replacement subshaders. The replacement applies to this render only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int RenderWithShader(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("RenderWithShader:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Shader a1;
				LuaObject.checkType(l,2,out a1);
				string a2;
				LuaObject.checkType(l,3,out a2);
				self.RenderWithShader(a1,a2);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes the same two arguments as RenderWithShader, but the replacement stays on for every
	/// later render until ResetReplacementShader is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetReplacementShader(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetReplacementShader:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Shader a1;
				LuaObject.checkType(l,2,out a1);
				string a2;
				LuaObject.checkType(l,3,out a2);
				self.SetReplacementShader(a1,a2);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Removes a shader set with SetReplacementShader, so objects render with their own shaders
	/// again.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ResetReplacementShader(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ResetReplacementShader:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.ResetReplacementShader();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes useOcclusionCulling as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetUseOcclusionCulling(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetUseOcclusionCulling:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.useOcclusionCulling;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a bool from index 2 into useOcclusionCulling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetUseOcclusionCulling(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetUseOcclusionCulling:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				bool v;
				LuaObject.checkType(l,2,out v);
				self.useOcclusionCulling=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes cullingMatrix, the Matrix4x4 Unity uses to decide what is visible.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetCullingMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetCullingMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.cullingMatrix;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a Matrix4x4 from index 2 as a custom culling matrix. It stays in place until
	/// ResetCullingMatrix is called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetCullingMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetCullingMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Matrix4x4 v;
				LuaObject.checkValueType(l,2,out v);
				self.cullingMatrix=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Makes culling follow the camera's own view and projection again after SetCullingMatrix.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int ResetCullingMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("ResetCullingMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.ResetCullingMatrix();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Renders once like Render, but keeps the camera's transform-related state changes instead of
	/// restoring them afterward.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int RenderDontRestore(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("RenderDontRestore:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.RenderDontRestore();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Four overloads chosen by the argument count and by the type at index 2. In each count, the
	/// RenderTexture form is tried with matchType first and the Cubemap form is the fallback. The
	/// second argument, when present, is the int face mask. The bool that Unity returns is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int RenderToCubemap(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1&&matchType(l,2,typeof(UnityEngine.RenderTexture))){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("RenderToCubemap:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.RenderTexture a1;
				LuaObject.checkType(l,2,out a1);
				var ret=self.RenderToCubemap(a1);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
			else if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("RenderToCubemap:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Cubemap a1;
				LuaObject.checkType(l,2,out a1);
				var ret=self.RenderToCubemap(a1);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
			else if(argc==2&&matchType(l,2,typeof(UnityEngine.RenderTexture))){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("RenderToCubemap:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.RenderTexture a1;
				LuaObject.checkType(l,2,out a1);
				int a2;
				LuaObject.checkType(l,3,out a2);
				var ret=self.RenderToCubemap(a1,a2);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
			else if(argc==2){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("RenderToCubemap:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Cubemap a1;
				LuaObject.checkType(l,2,out a1);
				int a2;
				LuaObject.checkType(l,3,out a2);
				var ret=self.RenderToCubemap(a1,a2);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes layerCullDistances, a float array with one entry per layer. An entry of 0 makes that
	/// layer use farClipPlane.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetLayerCullDistances(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetLayerCullDistances:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.layerCullDistances;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a float array from index 2 and assigns it as the per-layer cull distances. For
	/// example, setting entry 8 to 50 hides objects on layer 8 beyond 50 units.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetLayerCullDistances(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetLayerCullDistances:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				float[] v;
				LuaObject.checkArray(l,2,out v);
				self.layerCullDistances=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes layerCullSpherical. When it is true, per-layer distances are measured as spheres
	/// around the camera rather than as planes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetLayerCullSpherical(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetLayerCullSpherical:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.layerCullSpherical;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a bool from index 2 into layerCullSpherical.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetLayerCullSpherical(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetLayerCullSpherical:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				bool v;
				LuaObject.checkType(l,2,out v);
				self.layerCullSpherical=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads another Camera from index 2 and copies its settings onto self. The camera at index 2
	/// is left unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int CopyFrom(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("CopyFrom:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Camera v;
				LuaObject.checkType(l,2,out v);
				self.CopyFrom(v);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes depthTextureMode as an int. The enum is a set of flags, so the value can combine
	/// several modes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetDepthTextureMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetDepthTextureMode:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.depthTextureMode;
				LuaObject.pushEnum(l,(int)ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a DepthTextureMode from index 2 with checkEnum. Combined flags must be supplied as
	/// their bitwise OR.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetDepthTextureMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetDepthTextureMode:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.DepthTextureMode v;
				LuaObject.checkEnum<UnityEngine.DepthTextureMode>(l,2,out v);
				self.depthTextureMode=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the clearStencilAfterLightingPass flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetClearStencilAfterLightingPass(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetClearStencilAfterLightingPass:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.clearStencilAfterLightingPass;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a bool from index 2 into clearStencilAfterLightingPass.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetClearStencilAfterLightingPass(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("SetClearStencilAfterLightingPass:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				bool v;
				LuaObject.checkType(l,2,out v);
				self.clearStencilAfterLightingPass=v;
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads the CameraEvent from index 2 and the CommandBuffer from index 3. The buffer then runs
	/// at that point in every render of this camera until it is removed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int AddCommandBuffer(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("AddCommandBuffer:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Rendering.CameraEvent a1;
				LuaObject.checkEnum<UnityEngine.Rendering.CameraEvent>(l,2,out a1);
				UnityEngine.Rendering.CommandBuffer a2;
				LuaObject.checkType(l,3,out a2);
				self.AddCommandBuffer(a1,a2);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Detaches the CommandBuffer at index 3 from the CameraEvent at index 2. Both must match the
	/// ones used in AddCommandBuffer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int RemoveCommandBuffer(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==2){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("RemoveCommandBuffer:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Rendering.CameraEvent a1;
				LuaObject.checkEnum<UnityEngine.Rendering.CameraEvent>(l,2,out a1);
				UnityEngine.Rendering.CommandBuffer a2;
				LuaObject.checkType(l,3,out a2);
				self.RemoveCommandBuffer(a1,a2);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Detaches every buffer registered at the CameraEvent read from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int RemoveCommandBuffers(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("RemoveCommandBuffers:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Rendering.CameraEvent a1;
				LuaObject.checkEnum<UnityEngine.Rendering.CameraEvent>(l,2,out a1);
				self.RemoveCommandBuffers(a1);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Detaches every command buffer from every event of this camera.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int RemoveAllCommandBuffers(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("RemoveAllCommandBuffers:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				self.RemoveAllCommandBuffers();
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a CameraEvent from index 2 and pushes the array of buffers attached at that event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetCommandBuffers(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetCommandBuffers:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Rendering.CameraEvent v;
				LuaObject.checkEnum<UnityEngine.Rendering.CameraEvent>(l,2,out v);
				var ret=self.GetCommandBuffers(v);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes commandBufferCount, the total number of buffers attached across all events.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetCommandBufferCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetCommandBufferCount:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				var ret=self.commandBufferCount;
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a clip plane from index 2 as a Vector4 in camera space and pushes the oblique
	/// projection matrix built from it. The camera's own projection is not changed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int CalculateObliqueMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("CalculateObliqueMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Vector4 v;
				LuaObject.checkType(l,2,out v);
				var ret=self.CalculateObliqueMatrix(v);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a StereoscopicEye from index 2 and pushes that eye's non-jittered projection matrix.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetStereoNonJitteredProjectionMatrix(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("GetStereoNonJitteredProjectionMatrix:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Camera.StereoscopicEye v;
				LuaObject.checkEnum<UnityEngine.Camera.StereoscopicEye>(l,2,out v);
				var ret=self.GetStereoNonJitteredProjectionMatrix(v);
				LuaObject.pushValue(l,ret);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Reads a StereoscopicEye from index 2 and copies that eye's device projection into its
	/// non-jittered projection. Nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int CopyStereoDeviceProjectionMatrixToNonJittered(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Camera self=(UnityEngine.Camera)checkSelf(l);
				if(self==null){
					XLog.LogError("CopyStereoDeviceProjectionMatrixToNonJittered:Can't find UnityEngine.Camera!!!");
					return 0;
				}
				UnityEngine.Camera.StereoscopicEye v;
				LuaObject.checkEnum<UnityEngine.Camera.StereoscopicEye>(l,2,out v);
				self.CopyStereoDeviceProjectionMatrixToNonJittered(v);
				return 1;
			} 
		}
		catch(Exception e) {
			XLog.LogError(e.Message);			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Builds the Lua type table for Camera. The calls must run in order: open the table, add the
	/// members, then close it.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute()]
	public static void reg(IntPtr l) {
		// Registers the table under the name Camera and names Behaviour as its parent type.
		LuaObject.openTypeTable(l,"Camera","Behaviour");
		// Each addMember call places one wrapper into the table opened above. A wrapper left out
		// of this list cannot be reached from Lua.
		LuaObject.addMember(l,GetMain);
		LuaObject.addMember(l,GetCurrent);
		LuaObject.addMember(l,GetAllCameras);
		LuaObject.addMember(l,GetAllCamerasCount);
		LuaObject.addMember(l,SetupCurrent);
		LuaObject.addMember(l,GetFieldOfView);
		LuaObject.addMember(l,SetFieldOfView);
		LuaObject.addMember(l,GetNearClipPlane);
		LuaObject.addMember(l,SetNearClipPlane);
		LuaObject.addMember(l,GetFarClipPlane);
		LuaObject.addMember(l,SetFarClipPlane);
		LuaObject.addMember(l,GetRenderingPath);
		LuaObject.addMember(l,SetRenderingPath);
		LuaObject.addMember(l,GetActualRenderingPath);
		LuaObject.addMember(l,GetAllowHDR);
		LuaObject.addMember(l,SetAllowHDR);
		LuaObject.addMember(l,GetForceIntoRenderTexture);
		LuaObject.addMember(l,SetForceIntoRenderTexture);
		LuaObject.addMember(l,GetAllowMSAA);
		LuaObject.addMember(l,SetAllowMSAA);
		LuaObject.addMember(l,GetAllowDynamicResolution);
		LuaObject.addMember(l,SetAllowDynamicResolution);
		LuaObject.addMember(l,GetOrthographicSize);
		LuaObject.addMember(l,SetOrthographicSize);
		LuaObject.addMember(l,GetOrthographic);
		LuaObject.addMember(l,SetOrthographic);
		LuaObject.addMember(l,GetOpaqueSortMode);
		LuaObject.addMember(l,SetOpaqueSortMode);
		LuaObject.addMember(l,GetTransparencySortMode);
		LuaObject.addMember(l,SetTransparencySortMode);
		LuaObject.addMember(l,GetTransparencySortAxis);
		LuaObject.addMember(l,SetTransparencySortAxis);
		LuaObject.addMember(l,GetDepth);
		LuaObject.addMember(l,SetDepth);
		LuaObject.addMember(l,GetAspect);
		LuaObject.addMember(l,SetAspect);
		LuaObject.addMember(l,GetCullingMask);
		LuaObject.addMember(l,SetCullingMask);
		LuaObject.addMember(l,GetScene);
		LuaObject.addMember(l,SetScene);
		LuaObject.addMember(l,GetEventMask);
		LuaObject.addMember(l,SetEventMask);
		LuaObject.addMember(l,GetBackgroundColor);
		LuaObject.addMember(l,SetBackgroundColor);
		LuaObject.addMember(l,GetRect);
		LuaObject.addMember(l,SetRect);
		LuaObject.addMember(l,GetPixelRect);
		LuaObject.addMember(l,SetPixelRect);
		LuaObject.addMember(l,GetTargetTexture);
		LuaObject.addMember(l,SetTargetTexture);
		LuaObject.addMember(l,GetActiveTexture);
		LuaObject.addMember(l,SetTargetBuffers);
		LuaObject.addMember(l,GetPixelWidth);
		LuaObject.addMember(l,GetPixelHeight);
		LuaObject.addMember(l,GetScaledPixelWidth);
		LuaObject.addMember(l,GetScaledPixelHeight);
		LuaObject.addMember(l,GetCameraToWorldMatrix);
		LuaObject.addMember(l,GetWorldToCameraMatrix);
		LuaObject.addMember(l,SetWorldToCameraMatrix);
		LuaObject.addMember(l,ResetWorldToCameraMatrix);
		LuaObject.addMember(l,GetProjectionMatrix);
		LuaObject.addMember(l,SetProjectionMatrix);
		LuaObject.addMember(l,GetNonJitteredProjectionMatrix);
		LuaObject.addMember(l,SetNonJitteredProjectionMatrix);
		LuaObject.addMember(l,GetUseJitteredProjectionMatrixForTransparentRendering);
		LuaObject.addMember(l,SetUseJitteredProjectionMatrixForTransparentRendering);
		LuaObject.addMember(l,GetPreviousViewProjectionMatrix);
		LuaObject.addMember(l,ResetProjectionMatrix);
		LuaObject.addMember(l,ResetAspect);
		LuaObject.addMember(l,GetVelocity);
		LuaObject.addMember(l,GetClearFlags);
		LuaObject.addMember(l,SetClearFlags);
		LuaObject.addMember(l,GetStereoEnabled);
		LuaObject.addMember(l,GetStereoSeparation);
		LuaObject.addMember(l,SetStereoSeparation);
		LuaObject.addMember(l,GetStereoConvergence);
		LuaObject.addMember(l,SetStereoConvergence);
		LuaObject.addMember(l,GetCameraType);
		LuaObject.addMember(l,SetCameraType);
		LuaObject.addMember(l,GetStereoViewMatrix);
		LuaObject.addMember(l,GetStereoTargetEye);
		LuaObject.addMember(l,SetStereoTargetEye);
		LuaObject.addMember(l,GetAreVRStereoViewMatricesWithinSingleCullTolerance);
		LuaObject.addMember(l,SetStereoViewMatrix);
		LuaObject.addMember(l,ResetStereoViewMatrices);
		LuaObject.addMember(l,GetStereoProjectionMatrix);
		LuaObject.addMember(l,SetStereoProjectionMatrix);
		LuaObject.addMember(l,GetStereoActiveEye);
		LuaObject.addMember(l,CalculateFrustumCorners);
		LuaObject.addMember(l,ResetStereoProjectionMatrices);
		LuaObject.addMember(l,ResetTransparencySortSettings);
		LuaObject.addMember(l,GetTargetDisplay);
		LuaObject.addMember(l,SetTargetDisplay);
		LuaObject.addMember(l,WorldToScreenPoint);
		LuaObject.addMember(l,WorldToViewportPoint);
		LuaObject.addMember(l,ViewportToWorldPoint);
		LuaObject.addMember(l,ScreenToWorldPoint);
		LuaObject.addMember(l,ScreenToViewportPoint);
		LuaObject.addMember(l,ViewportToScreenPoint);
		LuaObject.addMember(l,ViewportPointToRay);
		LuaObject.addMember(l,ScreenPointToRay);
		LuaObject.addMember(l,Render);
		LuaObject.addMember(l,RenderWithShader);
		LuaObject.addMember(l,SetReplacementShader);
		LuaObject.addMember(l,ResetReplacementShader);
		LuaObject.addMember(l,GetUseOcclusionCulling);
		LuaObject.addMember(l,SetUseOcclusionCulling);
		LuaObject.addMember(l,GetCullingMatrix);
		LuaObject.addMember(l,SetCullingMatrix);
		LuaObject.addMember(l,ResetCullingMatrix);
		LuaObject.addMember(l,RenderDontRestore);
		LuaObject.addMember(l,RenderToCubemap);
		LuaObject.addMember(l,GetLayerCullDistances);
		LuaObject.addMember(l,SetLayerCullDistances);
		LuaObject.addMember(l,GetLayerCullSpherical);
		LuaObject.addMember(l,SetLayerCullSpherical);
		LuaObject.addMember(l,CopyFrom);
		LuaObject.addMember(l,GetDepthTextureMode);
		LuaObject.addMember(l,SetDepthTextureMode);
		LuaObject.addMember(l,GetClearStencilAfterLightingPass);
		LuaObject.addMember(l,SetClearStencilAfterLightingPass);
		LuaObject.addMember(l,AddCommandBuffer);
		LuaObject.addMember(l,RemoveCommandBuffer);
		LuaObject.addMember(l,RemoveCommandBuffers);
		LuaObject.addMember(l,RemoveAllCommandBuffers);
		LuaObject.addMember(l,GetCommandBuffers);
		LuaObject.addMember(l,GetCommandBufferCount);
		LuaObject.addMember(l,CalculateObliqueMatrix);
		LuaObject.addMember(l,GetStereoNonJitteredProjectionMatrix);
		LuaObject.addMember(l,CopyStereoDeviceProjectionMatrixToNonJittered);
		// Closes the table opened at the start of reg. All addMember calls have to come before
		// this point.
		LuaObject.closeTable(l);
	}
}
