/*
 * Exposes the properties and methods of a Unity LineRenderer to Lua scripts through SLua, as one
 * static C function per operation. Each function reads the renderer from stack slot 1 and counts
 * the arguments after it. It runs the matching property access or method call only when that count
 * matches, and pushes at most one result back. Null receivers, wrong argument counts and
 * exceptions all end in a return of 0, and only the first and last are logged. The reg method must
 * run once per Lua state so that all these functions are attached to a "LineRenderer" type table
 * that inherits from "Renderer".
 */
using System;
using SLua;
using KEngine;
/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class, whose members are
/// reached only through Lua registration and not by direct C# references.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_LineRenderer_Auto : LuaObject {


	/// <summary>
	/// The class holds no state; every binding is static and works only through the Lua state
	/// pointer it is given.
	/// </summary>
	public Lua_UnityEngine_LineRenderer_Auto() {}
	/// <summary>
	/// Returns the renderer's width curve to Lua. A call such as lr:GetWidthCurve() leaves the
	/// stack as [lr], so gettop is 1 and argc is 0, which is the only count this binding accepts.
	/// The AnimationCurve is pushed as a single result. MonoPInvokeCallback lets the AOT-compiled
	/// static method be invoked from native Lua code.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetWidthCurve(IntPtr l) {
		try {
			// Subtracting one removes the receiver in slot 1, so argc counts only the explicit Lua
			// arguments.
			int argc=LuaDLL.lua_gettop(l)-1;

			
			// Any other argument count skips the body and reaches the final return 0 without
			// logging anything.
			if(argc==0){
				// checkSelf reads the object in stack slot 1; the cast to LineRenderer throws if
				// that object is of another type, and the catch below handles it.
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				// A null receiver is logged with the binding's name, and Lua gets no results.
				if (self == null)
				{
					XLog.LogError("GetWidthCurve:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.AnimationCurve ret = self.widthCurve;
				// The return value of a LuaCSFunction tells Lua how many values to take from the
				// top of the stack, so return 1 after this single push hands back exactly the
				// curve.
				pushValue(l,ret);
				
				return 1;
			}
		}
		catch(Exception e) {
			// Only the message is logged and 0 results are returned. A type mismatch or Unity
			// exception therefore reaches the Lua caller as a missing value rather than as a Lua
			// error.
			XLog.LogError(e.Message);
			return 0;
		}
		// This is reached only when argc did not match, for example lr:GetWidthCurve(x), where
		// argc is 1.
		return 0;
	}


	/// <summary>
	/// Assigns a new width curve from Lua. It requires exactly one argument: lr:SetWidthCurve(c)
	/// gives stack [lr, c] and argc 1.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetWidthCurve(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetWidthCurve:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.AnimationCurve a1;
				// Slot 2 holds the first explicit argument, because slot 1 is the receiver. A
				// value of the wrong type makes checkType throw, and the catch logs it.
				checkType<UnityEngine.AnimationCurve>(l,2,out a1);
				self.widthCurve = a1;
				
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
	/// Returns the colour gradient as one pushed Gradient value. It takes no arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetColorGradient(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetColorGradient:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.Gradient ret = self.colorGradient;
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


	/// <summary>
	/// Replaces the colour gradient with the Gradient read from slot 2. It uses the same
	/// one-argument pattern as SetWidthCurve.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetColorGradient(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetColorGradient:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.Gradient a1;
				checkType<UnityEngine.Gradient>(l,2,out a1);
				self.colorGradient = a1;
				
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
	/// Sends a whole array of points from Lua to the renderer in one call, through the Unity
	/// SetPositions method.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPositions(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetPositions:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.Vector3[] a1;
				// checkArray converts the Lua value in slot 2 into a Vector3 array before it is
				// passed to Unity.
				checkArray<UnityEngine.Vector3>(l,2,out a1);
				self.SetPositions(a1);
				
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
	/// Unlike the other getters, this one needs one argument, argc 1, because Unity's GetPositions
	/// fills a caller-supplied array. The call lr:GetPositions(arr) gives stack [lr, arr].
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPositions(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetPositions:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.Vector3[] a1;
				checkArray<UnityEngine.Vector3>(l,2,out a1);
				// Only the integer count that GetPositions returns is pushed back to Lua; the
				// array itself is not pushed.
				int ret = self.GetPositions(a1);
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


	/// <summary>
	/// Pushes the start width as a float. It takes no arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetStartWidth(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetStartWidth:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				float ret = self.startWidth;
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


	/// <summary>
	/// Sets the start width from the number in slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetStartWidth(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetStartWidth:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				float a1;
				// This non-generic checkType call resolves by overload to the float out-parameter,
				// unlike the generic form used for class types above.
				checkType(l,2,out a1);
				self.startWidth = a1;
				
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
	/// Pushes the end width as a float. It takes no arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetEndWidth(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetEndWidth:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				float ret = self.endWidth;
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


	/// <summary>
	/// Sets the end width from the float in slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetEndWidth(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetEndWidth:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				float a1;
				checkType(l,2,out a1);
				self.endWidth = a1;
				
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
	/// Pushes the width multiplier, the float that Unity applies to the width values. It takes no
	/// arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetWidthMultiplier(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetWidthMultiplier:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				float ret = self.widthMultiplier;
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


	/// <summary>
	/// Sets the width multiplier from slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetWidthMultiplier(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetWidthMultiplier:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				float a1;
				checkType(l,2,out a1);
				self.widthMultiplier = a1;
				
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
	/// Pushes the corner vertex count as an int. It takes no arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetNumCornerVertices(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetNumCornerVertices:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				int ret = self.numCornerVertices;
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


	/// <summary>
	/// Sets the corner vertex count from the int read in slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetNumCornerVertices(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetNumCornerVertices:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				int a1;
				checkType(l,2,out a1);
				self.numCornerVertices = a1;
				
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
	/// Pushes the cap vertex count as an int. It takes no arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetNumCapVertices(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetNumCapVertices:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				int ret = self.numCapVertices;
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


	/// <summary>
	/// Sets the cap vertex count from the int in slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetNumCapVertices(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetNumCapVertices:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				int a1;
				checkType(l,2,out a1);
				self.numCapVertices = a1;
				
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
	/// Pushes whether the positions are in world space, as a boolean. It takes no arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetUseWorldSpace(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetUseWorldSpace:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				bool ret = self.useWorldSpace;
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


	/// <summary>
	/// Sets the world-space flag from the boolean in slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetUseWorldSpace(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetUseWorldSpace:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				bool a1;
				checkType(l,2,out a1);
				self.useWorldSpace = a1;
				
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
	/// Pushes the loop flag as a boolean. It takes no arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetLoop(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetLoop:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				bool ret = self.loop;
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


	/// <summary>
	/// Sets the loop flag from the boolean in slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetLoop(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetLoop:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				bool a1;
				checkType(l,2,out a1);
				self.loop = a1;
				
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
	/// Pushes the start colour. Color is a struct, so the value read from the property is its own
	/// copy before it is pushed.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetStartColor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetStartColor:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.Color ret = self.startColor;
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


	/// <summary>
	/// Sets the start colour from a Color read in slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetStartColor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetStartColor:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.Color a1;
				checkType(l,2,out a1);
				self.startColor = a1;
				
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
	/// Pushes the end colour. It takes no arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetEndColor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetEndColor:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.Color ret = self.endColor;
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


	/// <summary>
	/// Sets the end colour from a Color read in slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetEndColor(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetEndColor:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.Color a1;
				checkType(l,2,out a1);
				self.endColor = a1;
				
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
	/// Pushes the number of points the renderer currently holds, as an int.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPositionCount(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetPositionCount:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				int ret = self.positionCount;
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


	/// <summary>
	/// Sets the point count from the int in slot 2. The value goes straight to Unity; range
	/// checking is left to Unity's property setter.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPositionCount(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetPositionCount:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				int a1;
				checkType(l,2,out a1);
				self.positionCount = a1;
				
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
	/// Moves one point. It takes two arguments: lr:SetPosition(0, v) gives stack [lr, 0, v], gettop
	/// 3 and argc 2. The index is read from slot 2 and the vector from slot 3.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetPosition(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==2){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetPosition:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				int a1;
				checkType(l,2,out a1);
				UnityEngine.Vector3 a2;
				// The order matters here. Slot 3 holds the Vector3, so the index and the vector
				// cannot be read from each other's slots.
				checkType(l,3,out a2);
				self.SetPosition(a1,a2);
				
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
	/// Reads one point. It takes one index argument from slot 2 and pushes the Vector3 stored
	/// there.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetPosition(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetPosition:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				int a1;
				checkType(l,2,out a1);
				UnityEngine.Vector3 ret = self.GetPosition(a1);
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


	/// <summary>
	/// Pushes the lighting-data flag as a boolean. It takes no arguments.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetGenerateLightingData(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetGenerateLightingData:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				bool ret = self.generateLightingData;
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


	/// <summary>
	/// Sets the lighting-data flag from the boolean in slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetGenerateLightingData(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetGenerateLightingData:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				bool a1;
				checkType(l,2,out a1);
				self.generateLightingData = a1;
				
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
	/// Returns the texture mode. Enums are not pushed as objects: the value is cast to its integer
	/// and pushed with pushEnum.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetTextureMode(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetTextureMode:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.LineTextureMode ret = self.textureMode;
				pushEnum(l,(int)ret);
				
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
	/// Sets the texture mode from slot 2.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetTextureMode(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetTextureMode:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.LineTextureMode a1;
				// checkEnum reads slot 2 and converts it to LineTextureMode, the counterpart of
				// the integer that GetTextureMode pushes.
				checkEnum<UnityEngine.LineTextureMode>(l,2,out a1);
				self.textureMode = a1;
				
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
	/// Pushes the alignment as its integer enum value, in the same way as GetTextureMode.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetAlignment(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==0){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetAlignment:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.LineAlignment ret = self.alignment;
				pushEnum(l,(int)ret);
				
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
	/// Sets the alignment from slot 2 through checkEnum, the counterpart of the integer that
	/// GetAlignment pushes.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetAlignment(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetAlignment:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				UnityEngine.LineAlignment a1;
				checkEnum<UnityEngine.LineAlignment>(l,2,out a1);
				self.alignment = a1;
				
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
	/// Calls Unity's Simplify with the single float read from slot 2, its tolerance. This changes
	/// the renderer's stored points, so a later GetPositionCount can return a smaller number.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Simplify(IntPtr l) {
		try {
			int argc=LuaDLL.lua_gettop(l)-1;

			
			if(argc==1){
				UnityEngine.LineRenderer self=(UnityEngine.LineRenderer)checkSelf(l);
				if (self == null)
				{
					XLog.LogError("Simplify:Can't find UnityEngine.LineRenderer!!!");
					return 0;
				}
				float a1;
				checkType(l,2,out a1);
				self.Simplify(a1);
				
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
	/// Registers every binding above in the Lua state. Until this runs, Lua code has none of these
	/// functions on LineRenderer objects.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// This opens the type table and names Renderer as its parent, so lookups for members not
		// added here fall through to the Renderer bindings.
		openTypeTable(l,"LineRenderer","Renderer");
		// Each addMember call puts a function into the table opened above, so all of them must
		// come between openTypeTable and closeTable.
		addMember(l,GetWidthCurve);
		addMember(l,SetWidthCurve);
		addMember(l,GetColorGradient);
		addMember(l,SetColorGradient);
		addMember(l,SetPositions);
		addMember(l,GetPositions);
		addMember(l,GetStartWidth);
		addMember(l,SetStartWidth);
		addMember(l,GetEndWidth);
		addMember(l,SetEndWidth);
		addMember(l,GetWidthMultiplier);
		addMember(l,SetWidthMultiplier);
		addMember(l,GetNumCornerVertices);
		addMember(l,SetNumCornerVertices);
		addMember(l,GetNumCapVertices);
		addMember(l,SetNumCapVertices);
		addMember(l,GetUseWorldSpace);
		addMember(l,SetUseWorldSpace);
		addMember(l,GetLoop);
		addMember(l,SetLoop);
		addMember(l,GetStartColor);
		addMember(l,SetStartColor);
		addMember(l,GetEndColor);
		addMember(l,SetEndColor);
		addMember(l,GetPositionCount);
		addMember(l,SetPositionCount);
		addMember(l,SetPosition);
		addMember(l,GetPosition);
		addMember(l,GetGenerateLightingData);
		addMember(l,SetGenerateLightingData);
		addMember(l,GetTextureMode);
		addMember(l,SetTextureMode);
		addMember(l,GetAlignment);
		addMember(l,SetAlignment);
		addMember(l,Simplify);
		// Closing the table ends registration for this type; members added after this point would
		// not belong to LineRenderer.
		closeTable(l);
	}
}
