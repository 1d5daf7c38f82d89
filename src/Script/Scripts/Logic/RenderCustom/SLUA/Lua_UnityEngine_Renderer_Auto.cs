/*
 * Exposes a fixed set of UnityEngine.Renderer properties and methods to Lua scripts through SLua,
 * with one static wrapper per accessor, all bound into one Lua type table by reg. Every wrapper
 * follows the same path: read the Lua stack height, accept only one exact argument count, fetch
 * the Renderer receiver with checkSelf, then either convert the argument and assign it or read the
 * property and push it. Getters require a count of 1 (the receiver alone), while setters and the
 * three method wrappers require 2 (the receiver plus one value). A wrong count, a null receiver or
 * an exception caught inside a wrapper ends in a return of 0, so the script gets no values back.
 * Null receivers and caught exceptions are also logged through XLog. reg has to run against a Lua
 * state before any script there can reach these wrappers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SLua;
using KEngine;

/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class, whose wrappers are
/// referenced as delegates in reg rather than called directly.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Renderer_Auto : LuaObject {
	/// <summary>
	/// The parameterless constructor has an empty body; reg and every wrapper are static and need
	/// no instance.
	/// </summary>
	public Lua_UnityEngine_Renderer_Auto() {}
	
	/// <summary>
	/// Takes a MaterialPropertyBlock in slot 2 and applies its per-renderer property overrides to
	/// the renderer through Renderer.SetPropertyBlock. MonoPInvokeCallback marks the method as a
	/// LuaCSFunction so that ahead-of-time compiled builds can hand it to native Lua as a callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetPropertyBlock(IntPtr l){
		try {
			// lua_gettop counts the receiver plus any arguments. A colon call such as
			// r:SetPropertyBlock(b) leaves 2 values on the stack, so the body runs. Any other
			// count skips the body and falls through to the final return 0.
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				// checkSelf reads the receiver from stack slot 1. If that object is some other
				// non-null type, the cast throws InvalidCastException, and the catch below logs it
				// and returns 0.
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				// self is typed as Renderer, so this comparison uses Unity's overloaded equality,
				// and a destroyed renderer counts as null here too. The wrapper's name is logged
				// so the failing call can be identified.
				if(self==null)
				{
					XLog.LogError("SetPropertyBlock:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.MaterialPropertyBlock a1;
				// checkType converts stack slot 2, so the argument order in the Lua call must be
				// receiver first and block second.
				checkType(l,2,out a1);
				self.SetPropertyBlock(a1);
				return 1;
			}
		}
		catch(Exception e) {
			// Only e.Message is logged, so neither the exception type nor the stack trace is
			// recorded. The Lua caller sees only that nothing was returned.
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached only when the argument count did not match. Nothing is logged on this path, so a
		// call with a missing or extra argument gives no sign of why it returned nothing.
		return 0;
	}

	/// <summary>
	/// The result travels back through the block passed in slot 2, which Unity's
	/// Renderer.GetPropertyBlock fills with the renderer's current overrides. The Lua caller must
	/// therefore create the block before the call and read it afterwards.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPropertyBlock(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetPropertyBlock:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.MaterialPropertyBlock a1;
				checkType(l,2,out a1);
				self.GetPropertyBlock(a1);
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
	/// Like GetPropertyBlock, this returns its output through the argument: Unity fills the
	/// List&lt;ReflectionProbeBlendInfo&gt; taken from slot 2 with the reflection probes that
	/// affect this renderer. The argument must convert to that exact List type through checkType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetClosestReflectionProbes(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetClosestReflectionProbes:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				System.Collections.Generic.List<UnityEngine.Rendering.ReflectionProbeBlendInfo> a1;
				checkType(l,2,out a1);
				self.GetClosestReflectionProbes(a1);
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
	/// Every Get wrapper below follows this pattern. A call such as r:GetBounds() leaves only the
	/// receiver, so the count must be 1. The property value is then pushed with pushValue, and the
	/// return of 1 tells Lua that one result sits on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBounds(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetBounds:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				// Renderer.bounds is the world-space axis-aligned box that encloses the renderer.
				UnityEngine.Bounds v=self.bounds;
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

	/// <summary>
	/// Pushes the renderer's enabled flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetEnabled(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetEnabled:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				bool v=self.enabled;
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

	/// <summary>
	/// Every Set wrapper below follows this pattern: the count must be 2 (receiver plus value),
	/// checkType reads slot 2, and the result is assigned to the property. Clearing enabled stops
	/// the renderer drawing while its GameObject stays active.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetEnabled(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetEnabled:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				bool a1;
				checkType(l,2,out a1);
				self.enabled=a1;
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
	/// Read-only from Lua, because reg registers no matching setter. Unity sets isVisible while any
	/// camera renders this renderer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetIsVisible(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetIsVisible:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				bool v=self.isVisible;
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

	/// <summary>
	/// Enum properties are pushed with pushEnum as their underlying integer, so Lua code compares
	/// them against numbers, not names.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetShadowCastingMode(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetShadowCastingMode:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Rendering.ShadowCastingMode v=self.shadowCastingMode;
				// The explicit int cast is what lets pushEnum accept any enum type.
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

	/// <summary>
	/// checkEnum converts the number in slot 2 back into ShadowCastingMode. Passing in a value that
	/// GetShadowCastingMode returned selects that same mode again.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetShadowCastingMode(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetShadowCastingMode:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Rendering.ShadowCastingMode v;
				checkEnum(l,2,out v);
				self.shadowCastingMode=v;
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
	/// Pushes whether this renderer receives shadows, as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetReceiveShadows(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetReceiveShadows:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				bool v=self.receiveShadows;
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

	/// <summary>
	/// Sets whether other objects' shadows fall on this renderer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetReceiveShadows(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetReceiveShadows:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				bool a1;
				checkType(l,2,out a1);
				self.receiveShadows=a1;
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
	/// Pushes the motion vector mode as its integer enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMotionVectorGenerationMode(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetMotionVectorGenerationMode:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.MotionVectorGenerationMode v=self.motionVectorGenerationMode;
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

	/// <summary>
	/// The value in slot 2 is read back as MotionVectorGenerationMode through checkEnum, in the
	/// same way as the other enum setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMotionVectorGenerationMode(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetMotionVectorGenerationMode:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.MotionVectorGenerationMode v;
				checkEnum(l,2,out v);
				self.motionVectorGenerationMode=v;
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
	/// Pushes how this renderer uses light probes, as an integer enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLightProbeUsage(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetLightProbeUsage:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Rendering.LightProbeUsage v=self.lightProbeUsage;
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

	/// <summary>
	/// Sets the light probe usage. The value is converted with checkEnum, so Lua passes the enum's
	/// integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLightProbeUsage(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetLightProbeUsage:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Rendering.LightProbeUsage v;
				checkEnum(l,2,out v);
				self.lightProbeUsage=v;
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
	/// Pushes how this renderer uses reflection probes, as an integer enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetReflectionProbeUsage(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetReflectionProbeUsage:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Rendering.ReflectionProbeUsage v=self.reflectionProbeUsage;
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

	/// <summary>
	/// Sets the reflection probe usage from the integer in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetReflectionProbeUsage(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetReflectionProbeUsage:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Rendering.ReflectionProbeUsage v;
				checkEnum(l,2,out v);
				self.reflectionProbeUsage=v;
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
	/// The sorting layer name and ID address the same layer, so setting either one changes what the
	/// other getter returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSortingLayerName(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetSortingLayerName:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				string v=self.sortingLayerName;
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

	/// <summary>
	/// Assigns the sorting layer by name, taken as a string from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSortingLayerName(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetSortingLayerName:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				string a1;
				checkType(l,2,out a1);
				self.sortingLayerName=a1;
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
	/// sortingLayerID is the layer's unique id, not its position in the layer list, so it should
	/// not be computed from a layer's index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSortingLayerID(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetSortingLayerID:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				int v=self.sortingLayerID;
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

	/// <summary>
	/// Assigns the sorting layer by its unique id, taken as an int from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSortingLayerID(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetSortingLayerID:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				int a1;
				checkType(l,2,out a1);
				self.sortingLayerID=a1;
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
	/// Within one sorting layer, a higher order draws later. For example, order 5 draws over order
	/// 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSortingOrder(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetSortingOrder:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				int v=self.sortingOrder;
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

	/// <summary>
	/// Sets the order within the sorting layer from the int in slot 2. Negative values are passed
	/// through unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSortingOrder(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetSortingOrder:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				int a1;
				checkType(l,2,out a1);
				self.sortingOrder=a1;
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
	/// Pushes whether occlusion culling may cull this renderer while it is dynamic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAllowOcclusionWhenDynamic(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetAllowOcclusionWhenDynamic:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				bool v=self.allowOcclusionWhenDynamic;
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

	/// <summary>
	/// Sets the dynamic occlusion flag from the boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAllowOcclusionWhenDynamic(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetAllowOcclusionWhenDynamic:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				bool a1;
				checkType(l,2,out a1);
				self.allowOcclusionWhenDynamic=a1;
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
	/// Read-only from Lua, because reg registers no setter for it. Pushes whether the renderer
	/// belongs to a static batch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetIsPartOfStaticBatch(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetIsPartOfStaticBatch:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				bool v=self.isPartOfStaticBatch;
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

	/// <summary>
	/// worldToLocalMatrix and localToWorldMatrix are inverses of each other, and both are exposed
	/// read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetWorldToLocalMatrix(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetWorldToLocalMatrix:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Matrix4x4 v=self.worldToLocalMatrix;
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

	/// <summary>
	/// Multiplying a local-space point by this matrix gives its world-space position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalToWorldMatrix(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetLocalToWorldMatrix:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Matrix4x4 v=self.localToWorldMatrix;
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

	/// <summary>
	/// Pushes the GameObject set as the light probe proxy volume override, as an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLightProbeProxyVolumeOverride(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetLightProbeProxyVolumeOverride:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.GameObject v=self.lightProbeProxyVolumeOverride;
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

	/// <summary>
	/// Assigns the override GameObject from slot 2. checkType must yield a GameObject for this
	/// assignment to run.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLightProbeProxyVolumeOverride(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetLightProbeProxyVolumeOverride:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.GameObject a1;
				checkType(l,2,out a1);
				self.lightProbeProxyVolumeOverride=a1;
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
	/// Pushes the Transform whose position the renderer uses for probe lookups in place of its
	/// bounds centre.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetProbeAnchor(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetProbeAnchor:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Transform v=self.probeAnchor;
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

	/// <summary>
	/// Assigns the probe anchor Transform from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetProbeAnchor(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetProbeAnchor:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Transform a1;
				checkType(l,2,out a1);
				self.probeAnchor=a1;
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
	/// Pushes the index of the baked lightmap that this renderer samples.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLightmapIndex(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetLightmapIndex:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				int v=self.lightmapIndex;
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

	/// <summary>
	/// Writes the baked lightmap index directly. For the result to look right, the scale and offset
	/// below should match the chosen lightmap.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLightmapIndex(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetLightmapIndex:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				int a1;
				checkType(l,2,out a1);
				self.lightmapIndex=a1;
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
	/// Pushes the index of the realtime lightmap used by this renderer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRealtimeLightmapIndex(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetRealtimeLightmapIndex:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				int v=self.realtimeLightmapIndex;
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

	/// <summary>
	/// Writes the realtime lightmap index from the int in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRealtimeLightmapIndex(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetRealtimeLightmapIndex:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				int a1;
				checkType(l,2,out a1);
				self.realtimeLightmapIndex=a1;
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
	/// The Vector4 holds the UV scale in x and y and the offset in z and w. With (0.5, 0.5, 0.5,
	/// 0), UV (1, 1) maps to (1*0.5+0.5, 1*0.5+0) = (1.0, 0.5).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLightmapScaleOffset(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetLightmapScaleOffset:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Vector4 v=self.lightmapScaleOffset;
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

	/// <summary>
	/// Assigns the baked lightmap scale and offset from the Vector4 in slot 2, using the layout
	/// described for the getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLightmapScaleOffset(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetLightmapScaleOffset:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Vector4 a1;
				checkType(l,2,out a1);
				self.lightmapScaleOffset=a1;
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
	/// Pushes the realtime lightmap scale and offset, which use the same x, y scale and z, w offset
	/// layout.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRealtimeLightmapScaleOffset(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetRealtimeLightmapScaleOffset:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Vector4 v=self.realtimeLightmapScaleOffset;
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

	/// <summary>
	/// Assigns the realtime lightmap scale and offset from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRealtimeLightmapScaleOffset(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetRealtimeLightmapScaleOffset:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Vector4 a1;
				checkType(l,2,out a1);
				self.realtimeLightmapScaleOffset=a1;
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
	/// Unity's material getter gives this renderer its own instance of the first material, creating
	/// it on first access. Edits made from Lua through this instance affect only this renderer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMaterial(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetMaterial:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Material v=self.material;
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

	/// <summary>
	/// Replaces the renderer's first material with the Material taken from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMaterial(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetMaterial:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Material a1;
				checkType(l,2,out a1);
				self.material=a1;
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
	/// sharedMaterial is the material asset itself, with no per-renderer instance. Editing it
	/// changes every renderer that uses it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSharedMaterial(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetSharedMaterial:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Material v=self.sharedMaterial;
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

	/// <summary>
	/// Assigns the first shared material directly, without creating a per-renderer instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSharedMaterial(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetSharedMaterial:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Material a1;
				checkType(l,2,out a1);
				self.sharedMaterial=a1;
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
	/// Like GetMaterial but for all slots: Unity returns per-renderer instances of every material,
	/// and the array is pushed whole.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMaterials(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetMaterials:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Material[] v=self.materials;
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

	/// <summary>
	/// checkArray converts the Lua value in slot 2 into Material[]. The assigned array replaces the
	/// renderer's whole set of material slots, so its length decides how many slots remain.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMaterials(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetMaterials:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Material[] a1;
				checkArray(l,2,out a1);
				self.materials=a1;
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
	/// Pushes the shared material assets for all slots. Edits to these reach every renderer that
	/// uses them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSharedMaterials(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==1)
			{
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("GetSharedMaterials:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Material[] v=self.sharedMaterials;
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

	/// <summary>
	/// Assigns all shared material slots from the array converted out of slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSharedMaterials(IntPtr l){
		try {
			int count=LuaDLL.lua_gettop(l);
			if(count==2){
				UnityEngine.Renderer self = (UnityEngine.Renderer)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetSharedMaterials:Can't find UnityEngine.Renderer!!!");
					return 0;
				};
				UnityEngine.Material[] a1;
				checkArray(l,2,out a1);
				self.sharedMaterials=a1;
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
	/// Builds the Lua type table for Renderer, declared with Component as its parent type name.
	/// Each wrapper becomes callable from Lua only if it is added here, and no other code here
	/// registers these wrappers.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// openTypeTable must come first, because each addMember below writes into the table it
		// opens.
		openTypeTable(l,"Renderer","Component");
		addMember(l,SetPropertyBlock);
		addMember(l,GetPropertyBlock);
		addMember(l,GetClosestReflectionProbes);
		addMember(l,GetBounds);
		addMember(l,GetEnabled);
		addMember(l,SetEnabled);
		addMember(l,GetIsVisible);
		addMember(l,GetShadowCastingMode);
		addMember(l,SetShadowCastingMode);
		addMember(l,GetReceiveShadows);
		addMember(l,SetReceiveShadows);
		addMember(l,GetMotionVectorGenerationMode);
		addMember(l,SetMotionVectorGenerationMode);
		addMember(l,GetLightProbeUsage);
		addMember(l,SetLightProbeUsage);
		addMember(l,GetReflectionProbeUsage);
		addMember(l,SetReflectionProbeUsage);
		addMember(l,GetSortingLayerName);
		addMember(l,SetSortingLayerName);
		addMember(l,GetSortingLayerID);
		addMember(l,SetSortingLayerID);
		addMember(l,GetSortingOrder);
		addMember(l,SetSortingOrder);
		addMember(l,GetAllowOcclusionWhenDynamic);
		addMember(l,SetAllowOcclusionWhenDynamic);
		addMember(l,GetIsPartOfStaticBatch);
		addMember(l,GetWorldToLocalMatrix);
		addMember(l,GetLocalToWorldMatrix);
		addMember(l,GetLightProbeProxyVolumeOverride);
		addMember(l,SetLightProbeProxyVolumeOverride);
		addMember(l,GetProbeAnchor);
		addMember(l,SetProbeAnchor);
		addMember(l,GetLightmapIndex);
		addMember(l,SetLightmapIndex);
		addMember(l,GetRealtimeLightmapIndex);
		addMember(l,SetRealtimeLightmapIndex);
		addMember(l,GetLightmapScaleOffset);
		addMember(l,SetLightmapScaleOffset);
		addMember(l,GetRealtimeLightmapScaleOffset);
		addMember(l,SetRealtimeLightmapScaleOffset);
		addMember(l,GetMaterial);
		addMember(l,SetMaterial);
		addMember(l,GetSharedMaterial);
		addMember(l,SetSharedMaterial);
		addMember(l,GetMaterials);
		addMember(l,SetMaterials);
		addMember(l,GetSharedMaterials);
		addMember(l,SetSharedMaterials);
		// closeTable ends the table opened above, so every addMember has to sit between these two
		// calls.
		closeTable(l);
	}
}
