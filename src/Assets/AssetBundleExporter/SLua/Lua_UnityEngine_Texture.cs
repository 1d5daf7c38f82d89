/*
 * Exposes Texture's global settings and per-texture properties to Lua as SLua callbacks, one
 * getter or setter per property. Every callback measures its arguments as the Lua stack top minus
 * one, so stack slot 1 never counts as an argument and values are read from slot 2 onward. The
 * static callbacks ignore slot 1, while the per-texture ones read it through checkSelf as the
 * target Texture. Each callback returns 0 when it gets the wrong argument count, a missing texture
 * or an exception, and it logs only the last two through XLog. reg must run against a Lua state to
 * build the "Texture" type table from these callbacks, linked to the one named "Object".
 */
using KEngine;
using SLua;
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Scripting;
/// <summary>
/// Preserve keeps Unity's code stripping from removing this class, whose members are reached only
/// through the registration in reg and calls from native Lua.
/// </summary>
[Preserve]
public class Lua_UnityEngine_Texture_Auto : LuaObject {
#region <Slua.Export>

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback, so native Lua code can
	/// call it under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetMasterTextureLimit(IntPtr l)
	{
		try { 
			// With only slot 1 on the stack, gettop is 1 and argc is 0; one Lua argument after it
			// gives gettop 2 and argc 1.
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Any other count skips the block and reaches the final return 0, which pushes nothing
			// and logs nothing.
			if (argc == 0) { 
				{
					var ret=Texture.masterTextureLimit;
					pushValue(l,ret);
					return 1;
				}
			}
		}
		catch(Exception e) { 
			// Only the exception message is logged, not the stack trace, and 0 tells Lua that no
			// values were returned.
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMasterTextureLimit(IntPtr l)
	{
		try { 
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				int a1;
				// The new limit is read from slot 2, the first slot past the ignored slot 1.
				checkType(l, 2, out a1);
				Texture.masterTextureLimit = a1;
				return 1;
			}
		}
		catch (Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetAnisotropicFiltering(IntPtr l)
	{
		try { 
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) { 
				{
					var ret=Texture.anisotropicFiltering;
					// The enum is pushed as its underlying integer, so Lua receives a number
					// rather than a name.
					pushEnum(l,(int)ret);
					return 1;
				}
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetAnisotropicFiltering(IntPtr l)
	{
		try { 
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				AnisotropicFiltering a1;
				// checkEnum converts the number in slot 2 back to AnisotropicFiltering, the
				// reverse of the pushEnum used in the getter.
				checkEnum(l, 2, out a1);
				Texture.anisotropicFiltering = a1;
				return 1;
			}
		}
		catch (Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetGlobalAnisotropicFilteringLimits(IntPtr l)
	{
		try { 
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Exactly two arguments are needed; one or three arguments fall through to return 0
			// with no change made.
			if (argc == 2){
				int a1;
				checkType(l, 2, out a1);
				int a2;
				// Slot 2 supplies the first argument and slot 3 the second, in the order they are
				// passed to Texture.SetGlobalAnisotropicFilteringLimits.
				checkType(l, 3, out a2);
				Texture.SetGlobalAnisotropicFilteringLimits(a1,a2);
				return 1;
			}
		}
		catch (Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetWidth(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				// checkSelf reads slot 1 as the receiver, and the cast throws into the catch block
				// if that value is some other type.
				Texture self = (Texture)checkSelf(l);
				// UnityEngine.Object overloads ==, so a texture that has been destroyed also
				// compares equal to null and takes this branch.
				if (self==null){
					XLog.LogError("GetWidth:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				var ret=self.width;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetWidth(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				// Setters need both slots: slot 1 holds the texture and slot 2 holds the new
				// value, which gives argc 1.
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("SetWidth:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				int v;
				// The int is read only after the null check, so a missing texture returns before
				// slot 2 is examined.
				checkType(l,2,out v);
				self.width=v;
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetHeight(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetHeight:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				var ret=self.height;
				// height is pushed as a Lua number through the int overload of pushValue.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetHeight(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("SetHeight:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				int v;
				checkType(l,2,out v);
				self.height=v;
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetDimension(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetDimension:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				// dimension is a TextureDimension from UnityEngine.Rendering, which is why that
				// namespace is imported; it crosses to Lua as an integer.
				var ret=self.dimension;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetDimension(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("SetDimension:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				TextureDimension v;
				// The integer in slot 2 is converted to TextureDimension before it is assigned.
				checkEnum(l,2,out v);
				self.dimension=v;
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFilterMode(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetFilterMode:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				// filterMode goes to Lua as the integer value of the FilterMode enum.
				var ret=self.filterMode;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFilterMode(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("SetFilterMode:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				FilterMode v;
				// A Lua caller passes the FilterMode integer that GetFilterMode returns.
				checkEnum(l,2,out v);
				self.filterMode=v;
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetAnisoLevel(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetAnisoLevel:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				// anisoLevel is a plain int, so pushValue is used here, not pushEnum.
				var ret=self.anisoLevel;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetAnisoLevel(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("SetAnisoLevel:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				int v;
				checkType(l,2,out v);
				self.anisoLevel=v;
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetWrapMode(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetWrapMode:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				// wrapMode is the combined wrap setting; the U, V and W callbacks below read and
				// write each axis on its own property.
				var ret=self.wrapMode;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetWrapMode(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("SetWrapMode:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				TextureWrapMode v;
				// All four wrap setters read the same TextureWrapMode integer from slot 2 and
				// differ only in which property they assign.
				checkEnum(l,2,out v);
				self.wrapMode=v;
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetWrapModeU(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetWrapModeU:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				// wrapModeU is the horizontal axis alone, pushed as its enum integer.
				var ret=self.wrapModeU;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetWrapModeU(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("SetWrapModeU:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				TextureWrapMode v;
				checkEnum(l,2,out v);
				self.wrapModeU=v;
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetWrapModeV(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetWrapModeV:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				// wrapModeV is read from the same Texture instance and is pushed in the same way
				// as wrapModeU.
				var ret=self.wrapModeV;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetWrapModeV(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("SetWrapModeV:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				TextureWrapMode v;
				checkEnum(l,2,out v);
				self.wrapModeV=v;
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetWrapModeW(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetWrapModeW:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				// wrapModeW, the third axis, is read and pushed in the same way as U and V.
				var ret=self.wrapModeW;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetWrapModeW(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("SetWrapModeW:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				TextureWrapMode v;
				checkEnum(l,2,out v);
				self.wrapModeW=v;
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetMipMapBias(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetMipMapBias:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				// mipMapBias is a float and reaches Lua as a Lua number.
				var ret=self.mipMapBias;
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMipMapBias(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("SetMipMapBias:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				float v;
				// The float overload of checkType is chosen because v is declared float, so slot 2
				// must hold a number.
				checkType(l,2,out v);
				self.mipMapBias=v;
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetTexelSize(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetTexelSize:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				// texelSize is the size of one texel in UV units, the reciprocal of each
				// dimension; a 256 by 128 texture gives 0.00390625 and 0.0078125.
				var ret=self.texelSize;
				// The property has no setter callback, so Lua can only read it.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetNativeTexturePtr(IntPtr l)
	{
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Texture self = (Texture)checkSelf(l);
				if (self==null){
					XLog.LogError("GetNativeTexturePtr:Can't find UnityEngine.Texture!!!");
					return 0;
				}
				// GetNativeTexturePtr returns the graphics API's native handle for the texture as
				// an IntPtr.
				var ret=self.GetNativeTexturePtr();
				// The cast to object selects the object overload of pushValue instead of any
				// IntPtr-specific overload.
				pushValue(l,(object)ret);
				return 1;
			}
		}
		catch(Exception e) { 
			XLog.LogError(e.Message);
			return 0; 
		}
		return 0;
	}
#endregion
	[Preserve]
	static public void reg(IntPtr l) {
		// openTypeTable starts the Lua table named "Texture" and links it to the table named
		// "Object", and every addMember call below writes into it.
		openTypeTable(l,"Texture","Object");
		// addMember registers each callback under its method name, so Lua calls use names such as
		// GetWidth rather than property names.
		addMember(l,GetMasterTextureLimit);
		addMember(l,SetMasterTextureLimit);
		addMember(l,GetAnisotropicFiltering);
		addMember(l,SetAnisotropicFiltering);
		addMember(l,SetGlobalAnisotropicFilteringLimits);
		addMember(l,GetWidth);
		addMember(l,SetWidth);
		addMember(l,GetHeight);
		addMember(l,SetHeight);
		addMember(l,GetDimension);
		addMember(l,SetDimension);
		addMember(l,GetFilterMode);
		addMember(l,SetFilterMode);
		addMember(l,GetAnisoLevel);
		addMember(l,SetAnisoLevel);
		addMember(l,GetWrapMode);
		addMember(l,SetWrapMode);
		addMember(l,GetWrapModeU);
		addMember(l,SetWrapModeU);
		addMember(l,GetWrapModeV);
		addMember(l,SetWrapModeV);
		addMember(l,GetWrapModeW);
		addMember(l,SetWrapModeW);
		addMember(l,GetMipMapBias);
		addMember(l,SetMipMapBias);
		addMember(l,GetTexelSize);
		addMember(l,GetNativeTexturePtr);
		// closeTable finishes the table opened by openTypeTable, so it must come after the last
		// addMember call.
		closeTable(l);
	}
}
