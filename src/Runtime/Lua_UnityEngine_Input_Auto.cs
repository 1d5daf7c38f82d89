/*
 * Exposes UnityEngine.Input to Lua through SLua. Each static method is a Lua-callable function
 * with the same steps: count the arguments on the Lua stack, read them from index 2 onward,
 * forward them to the matching Input method or property, and push at most one result. Properties
 * appear as Get/Set pairs, and the setters write straight into Input's static state. A wrong
 * argument count and a thrown exception both end in returning 0, and only the exception is logged.
 * reg makes the functions reachable from Lua by opening an "Input" type table, adding every
 * function to it, and closing it, in that order.
 */
using System;
using SLua;
/// <summary>
/// Keeps the class and its members from being removed by Unity's managed code stripping.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Input_Auto : LuaObject {
	/// <summary>
	/// The attribute marks the method as a callback for native code, which AOT platforms such as
	/// IL2CPP need for static methods handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAxis(IntPtr l) {
		try {
			// Stack slot 1 is left out of the count, so argc counts only the values from index 2
			// upward, and every read in this class starts at index 2. For example, a call that
			// leaves two values on the stack gives argc 1.
			int argc = LuaDLL.lua_gettop(l)-1;
			// Exactly one argument is accepted. Zero or two arguments skip this block and reach
			// the final return 0.
			if(argc==1){
				System.String a1;
				// Reads stack index 2 as a string into a1, and any conversion failure throws into
				// the catch below.
				checkType(l,2,out a1);
				var ret=UnityEngine.Input.GetAxis(a1);
				// The float result is pushed, and returning 1 tells Lua that this single pushed
				// value is the call's result.
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		// Reached only when the argument count does not match. Nothing is pushed or logged, so the
		// caller sees no return values.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAxisRaw(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				// Same shape as GetAxis, and only the Input member called differs.
				var ret=UnityEngine.Input.GetAxisRaw(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetButton(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				// Returns the button state as a boolean. The string is passed through to Unity
				// unchanged.
				var ret=UnityEngine.Input.GetButton(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCompensateSensors(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Getters accept no arguments, so passing any extra value makes the call return
			// nothing without an error.
			if(argc==0){
				var ret=UnityEngine.Input.compensateSensors;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetCompensateSensors(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Boolean v;
				// A boolean is read from index 2. Whatever checkType cannot convert throws and is
				// logged by the catch.
				checkType(l,2,out v);
				UnityEngine.Input.compensateSensors=v;
				// Returns 1 without pushing. Under the Lua C API the top stack value, which is the
				// argument just read, becomes the result, so Lua gets back the value it passed.
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGyro(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// pushValue receives the Gyroscope object, and how it is wrapped for Lua is left
				// to pushValue.
				var ret=UnityEngine.Input.gyro;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetButtonDown(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				// The button-down variant of GetButton, with identical argument handling.
				var ret=UnityEngine.Input.GetButtonDown(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetButtonUp(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				// The button-up variant, with the same single-string argument rule.
				var ret=UnityEngine.Input.GetButtonUp(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetKey(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// The overloads are chosen by the type of the value at index 2. If matchType accepts
			// it as a KeyCode, the enum overload runs, and the string overload is tried only
			// otherwise. The enum test must come first because the else branch takes any single
			// argument.
			if(argc==1 && matchType(l,2,typeof(UnityEngine.KeyCode))){
				UnityEngine.KeyCode a1;
				// checkEnum converts the value at index 2 to the KeyCode enum that matchType just
				// accepted.
				checkEnum(l,2,out a1);
				var ret=UnityEngine.Input.GetKey(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				// The fallback for any single argument that is not a KeyCode. A non-string value
				// makes checkType throw, and the catch logs it.
				System.String a1;
				checkType(l,2,out a1);
				// The string overload of Input.GetKey looks the key up by name.
				var ret=UnityEngine.Input.GetKey(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetKeyDown(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Uses the same overload order as GetKey, with the enum first and the string as
			// fallback.
			if(argc==1 && matchType(l,2,typeof(UnityEngine.KeyCode))){
				UnityEngine.KeyCode a1;
				checkEnum(l,2,out a1);
				var ret=UnityEngine.Input.GetKeyDown(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				// The string form is reached only when matchType rejected KeyCode for index 2.
				var ret=UnityEngine.Input.GetKeyDown(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetKeyUp(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Uses the same overload order as GetKey and GetKeyDown.
			if(argc==1 && matchType(l,2,typeof(UnityEngine.KeyCode))){
				UnityEngine.KeyCode a1;
				checkEnum(l,2,out a1);
				var ret=UnityEngine.Input.GetKeyUp(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(argc==1){
				System.String a1;
				checkType(l,2,out a1);
				// The string form is reached only when matchType rejected KeyCode for index 2.
				var ret=UnityEngine.Input.GetKeyUp(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetJoystickNames(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The whole name array is pushed as one value, so the function returns a single
				// result, not one per joystick.
				var ret=UnityEngine.Input.GetJoystickNames();
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMouseButton(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Int32 a1;
				// The button is read as an Int32 index, and a non-integer value makes checkType
				// throw.
				checkType(l,2,out a1);
				var ret=UnityEngine.Input.GetMouseButton(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMouseButtonDown(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Int32 a1;
				checkType(l,2,out a1);
				// Same argument handling as GetMouseButton, with only the Input call changed.
				var ret=UnityEngine.Input.GetMouseButtonDown(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMouseButtonUp(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Int32 a1;
				checkType(l,2,out a1);
				// Same argument handling as GetMouseButton, with only the Input call changed.
				var ret=UnityEngine.Input.GetMouseButtonUp(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResetInputAxes(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Clears Unity's axis state. Nothing is pushed, so the returned 1 hands back
				// whatever is on top of the stack, which with zero arguments is slot 1.
				UnityEngine.Input.ResetInputAxes();
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMousePosition(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The Vector3 struct is pushed through the same pushValue path as the other
				// results.
				var ret=UnityEngine.Input.mousePosition;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMouseScrollDelta(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the scroll delta, with the same zero-argument rule as the other getters.
				var ret=UnityEngine.Input.mouseScrollDelta;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMousePresent(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the boolean straight from the Input property.
				var ret=UnityEngine.Input.mousePresent;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSimulateMouseWithTouches(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The getter half of a Get/Set pair for simulateMouseWithTouches.
				var ret=UnityEngine.Input.simulateMouseWithTouches;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSimulateMouseWithTouches(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Boolean v;
				checkType(l,2,out v);
				// The assignment changes Unity's global input state for every later caller, not
				// just this Lua call.
				UnityEngine.Input.simulateMouseWithTouches=v;
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAnyKey(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes Input.anyKey as a boolean.
				var ret=UnityEngine.Input.anyKey;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAnyKeyDown(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes Input.anyKeyDown as a boolean.
				var ret=UnityEngine.Input.anyKeyDown;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetInputString(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the string from Input.inputString.
				var ret=UnityEngine.Input.inputString;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAcceleration(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the Vector3 from Input.acceleration.
				var ret=UnityEngine.Input.acceleration;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAccelerationEvents(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The event array is pushed as one value, in the same way as GetJoystickNames.
				var ret=UnityEngine.Input.accelerationEvents;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAccelerationEvent(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Int32 a1;
				checkType(l,2,out a1);
				// The index is read as an Int32 and passed on unchecked. Whatever the Input call
				// throws is caught and logged, and the function returns 0.
				var ret=UnityEngine.Input.GetAccelerationEvent(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAccelerationEventCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the count from Input.accelerationEventCount.
				var ret=UnityEngine.Input.accelerationEventCount;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTouches(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The touch array is pushed as one value, and its elements are not spread across
				// the stack.
				var ret=UnityEngine.Input.touches;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTouch(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Int32 a1;
				checkType(l,2,out a1);
				// The index goes to Input.GetTouch unchecked, so any exception from it ends in the
				// catch with no results.
				var ret=UnityEngine.Input.GetTouch(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTouchCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the integer from Input.touchCount.
				var ret=UnityEngine.Input.touchCount;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTouchPressureSupported(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the boolean from Input.touchPressureSupported.
				var ret=UnityEngine.Input.touchPressureSupported;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetStylusTouchSupported(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the boolean from Input.stylusTouchSupported.
				var ret=UnityEngine.Input.stylusTouchSupported;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTouchSupported(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the boolean from Input.touchSupported.
				var ret=UnityEngine.Input.touchSupported;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMultiTouchEnabled(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The getter half of a Get/Set pair for multiTouchEnabled.
				var ret=UnityEngine.Input.multiTouchEnabled;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMultiTouchEnabled(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Boolean v;
				checkType(l,2,out v);
				// Like the other setters, it returns 1 with the passed value still on top of the
				// stack.
				UnityEngine.Input.multiTouchEnabled=v;
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCompass(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the compass object from Input.compass.
				var ret=UnityEngine.Input.compass;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDeviceOrientation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The enum is cast to int before pushEnum, so Lua receives the numeric value of
				// the DeviceOrientation, not an object.
				pushEnum(l,(int)UnityEngine.Input.deviceOrientation);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetImeCompositionMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushed as an integer in the same way, and SetImeCompositionMode reads it back
				// with checkEnum, so a value from this getter can be passed straight to the
				// setter.
				pushEnum(l,(int)UnityEngine.Input.imeCompositionMode);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetImeCompositionMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.IMECompositionMode v;
				// checkEnum converts the value at index 2 into IMECompositionMode before it is
				// assigned.
				checkEnum(l,2,out v);
				UnityEngine.Input.imeCompositionMode=v;
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCompositionString(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the string from Input.compositionString.
				var ret=UnityEngine.Input.compositionString;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetImeIsSelected(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// Pushes the boolean from Input.imeIsSelected.
				var ret=UnityEngine.Input.imeIsSelected;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCompositionCursorPos(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The getter half of a Get/Set pair, and it pushes a Vector2.
				var ret=UnityEngine.Input.compositionCursorPos;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetCompositionCursorPos(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				UnityEngine.Vector2 v;
				// The argument must convert to a Vector2, and otherwise checkType throws and
				// nothing is assigned.
				checkType(l,2,out v);
				UnityEngine.Input.compositionCursorPos=v;
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBackButtonLeavesApp(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				// The getter half of a Get/Set pair for backButtonLeavesApp.
				var ret=UnityEngine.Input.backButtonLeavesApp;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetBackButtonLeavesApp(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==1){
				System.Boolean v;
				checkType(l,2,out v);
				// Assigns the boolean and, like the other setters, returns 1 without pushing.
				UnityEngine.Input.backButtonLeavesApp=v;
				return 1;
			}
		}
		catch(Exception e) {
				KEngine.XLog.LogError( e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the type table that the following addMember calls fill, so it must come before
		// them.
		openTypeTable(l,"Input",string.Empty);
		// Each addMember attaches one wrapper to the open table. A wrapper that is not listed here
		// cannot be reached from Lua.
		addMember(l,GetAxis);
		addMember(l,GetAxisRaw);
		addMember(l,GetButton);
		addMember(l,GetCompensateSensors);
		addMember(l,SetCompensateSensors);
		addMember(l,GetGyro);
		addMember(l,GetButtonDown);
		addMember(l,GetButtonUp);
		addMember(l,GetKey);
		addMember(l,GetKeyDown);
		addMember(l,GetKeyUp);
		addMember(l,GetJoystickNames);
		addMember(l,GetMouseButton);
		addMember(l,GetMouseButtonDown);
		addMember(l,GetMouseButtonUp);
		addMember(l,ResetInputAxes);
		addMember(l,GetMousePosition);
		addMember(l,GetMouseScrollDelta);
		addMember(l,GetMousePresent);
		addMember(l,GetSimulateMouseWithTouches);
		addMember(l,SetSimulateMouseWithTouches);
		addMember(l,GetAnyKey);
		addMember(l,GetAnyKeyDown);
		addMember(l,GetInputString);
		addMember(l,GetAcceleration);
		addMember(l,GetAccelerationEvents);
		addMember(l,GetAccelerationEvent);
		addMember(l,GetAccelerationEventCount);
		addMember(l,GetTouches);
		addMember(l,GetTouch);
		addMember(l,GetTouchCount);
		addMember(l,GetTouchPressureSupported);
		addMember(l,GetStylusTouchSupported);
		addMember(l,GetTouchSupported);
		addMember(l,GetMultiTouchEnabled);
		addMember(l,SetMultiTouchEnabled);
		addMember(l,GetCompass);
		addMember(l,GetDeviceOrientation);
		addMember(l,GetImeCompositionMode);
		addMember(l,SetImeCompositionMode);
		addMember(l,GetCompositionString);
		addMember(l,GetImeIsSelected);
		addMember(l,GetCompositionCursorPos);
		addMember(l,SetCompositionCursorPos);
		addMember(l,GetBackButtonLeavesApp);
		addMember(l,SetBackButtonLeavesApp);
		// Closes the table opened above, so it must follow the last addMember.
		closeTable(l);
	}
}
