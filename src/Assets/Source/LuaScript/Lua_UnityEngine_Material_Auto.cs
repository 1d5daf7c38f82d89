/*
 * Lets Lua scripts run through SLua use UnityEngine.Material. Each static method is a
 * native-callable wrapper: it reads the target material from stack slot 1 and its arguments from
 * slot 2 onward, calls the matching Material property or method, and pushes any result back. Where
 * a name has several overloads, the wrapper picks one at run time by the number of arguments and,
 * when two overloads take the same number, by testing the Lua type of slot 2 and sometimes slot 3.
 * Every wrapper returns its result count, logs and returns 0 when the material cannot be resolved
 * or the call throws, and returns 0 without logging when no argument count matches. reg attaches
 * all the wrappers to a "Material" type table whose parent is "Object".
 */
using KEngine;
using SLua;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Scripting;




	/// <summary>
	/// The class has no fields, only static wrappers and reg, so it keeps no state between calls.
	/// Preserve stops Unity's code stripping from removing the class, because it is reached through
	/// the registration table rather than through direct C# references.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public class Lua_UnityEngine_Material_Auto : LuaObject{
		


		/// <summary>
		/// Reads Material.shader. Lua calls it as mat:GetShader(), with the material in slot 1, so
		/// the argument count that excludes the material must be 0. Any extra argument makes the
		/// call skip every branch and return 0, so the Lua caller gets nothing. MonoPInvokeCallback
		/// marks the method for ahead-of-time builds, so that native Lua code can call this static
		/// function through a LuaCSFunction pointer.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetShader(IntPtr l) {
			try {
				// lua_gettop counts every value on the stack, including the material in slot 1.
				// Subtracting one gives the explicit argument count that selects the branch.
				// Example: mat:GetShader() leaves one value on the stack, so argc is 0.
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					// Runs when slot 1 does not resolve to a Material. The log line names the
					// wrapper so the failing script call can be found. Returning 0 gives Lua no
					// result instead of raising a Lua error.
					if (self == null)
					{
						XLog.LogError("GetShader:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Shader ret = self.shader;
					// pushValue converts the Shader into a Lua value on top of the stack. The
					// following return of 1 tells Lua how many results were pushed.
					pushValue(l,ret);
					return 1;
				}
			}
			catch(Exception e) {
				// Any exception from converting arguments or from the Material call stops here.
				// Only the message is logged, not the stack trace, and Lua receives zero results
				// rather than an error. A script therefore sees a failed getter the same way as
				// one that returned nothing.
				XLog.LogError(e.Message);
				return 0;
			}

			// Reached only when the argument count matched no branch. This path logs nothing, so a
			// call with the wrong number of arguments fails without any message.
			return 0;
		}

		/// <summary>
		/// Assigns Material.shader from slot 2. Exactly one argument after the material is
		/// accepted. The wrapper calls the setter only for its effect and pushes no value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetShader(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetShader:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Shader v;
					// If checkType throws while converting slot 2 to a Shader, the assignment
					// below never runs, the shader stays unchanged, and the catch block logs the
					// message.
					checkType(l,2,out v);
					self.shader = v;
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
		/// Handles three call forms. With no argument it returns Material.color. With one argument
		/// it returns a named shader colour property, addressed either by an integer property ID or
		/// by a property name. Example: mat:GetColor() has argc 0 and takes the first branch; a
		/// numeric ID that matchType accepts as Int32 takes the second; mat:GetColor("_TintColor")
		/// fails the Int32 test and takes the third.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetColor(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetColor:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Color ret = self.color;
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetColor:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Color o = self.GetColor(arg0);
					pushValue(l,o);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetColor:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Color o = self.GetColor(arg0);
					pushValue(l,o);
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
		/// Mirrors GetColor. One argument assigns Material.color. Two arguments set a colour
		/// property addressed by ID or by name, and the colour is always read from slot 3. Example:
		/// mat:SetColor("_Color", c) leaves 3 values on the stack, so argc is 2; slot 2 is not an
		/// Int32, so the third branch runs.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetColor(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetColor:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Color v;
					checkType(l,2,out v);
					self.color = v;
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetColor:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Color arg1;
					checkType(l,3,out arg1);
					self.SetColor(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetColor:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Color arg1;
					checkType(l,3,out arg1);
					self.SetColor(arg0,arg1);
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
		/// Returns Material.mainTexture. Only the zero-argument form is accepted, so any argument
		/// makes the call return 0 with nothing pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetMainTexture(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetMainTexture:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Texture ret = self.mainTexture;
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
		/// Assigns Material.mainTexture from slot 2. Exactly one argument after the material is
		/// accepted, and no value is pushed back.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetMainTexture(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetMainTexture:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Texture v;
					checkType(l,2,out v);
					self.mainTexture = v;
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
		/// Returns Material.mainTextureOffset as a Vector2 converted by pushValue. Only the
		/// zero-argument form is handled.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetMainTextureOffset(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetMainTextureOffset:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Vector2 ret = self.mainTextureOffset;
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
		/// Assigns Material.mainTextureOffset from a Vector2 converted out of slot 2. Any other
		/// argument count falls through to return 0.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetMainTextureOffset(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetMainTextureOffset:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Vector2 v;
					checkType(l,2,out v);
					self.mainTextureOffset = v;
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
		/// Returns Material.mainTextureScale. Like the offset getter it accepts no arguments and
		/// pushes one Vector2.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetMainTextureScale(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetMainTextureScale:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Vector2 ret = self.mainTextureScale;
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
		/// Assigns Material.mainTextureScale from slot 2. Together with SetMainTextureOffset this
		/// lets scripts change the main texture's placement without going through property names.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetMainTextureScale(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetMainTextureScale:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Vector2 v;
					checkType(l,2,out v);
					self.mainTextureScale = v;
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
		/// Reports whether the material has a shader property, addressed by integer ID or by name,
		/// and pushes a Lua boolean. There is no zero-argument form, so mat:HasProperty() matches
		/// no branch and returns 0 with nothing logged.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int HasProperty(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				// The Int32 test comes first for the same reason as in GetColor: the branch below
				// accepts any one-argument call and reads it as a name.
				if (argc == 1 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("HasProperty:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					bool ret = self.HasProperty(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("HasProperty:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					bool ret = self.HasProperty(arg0);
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
		/// Two forms, told apart only by argument count. (tag, searchFallbacks) is read from slots
		/// 2 and 3. (tag, searchFallbacks, defaultValue) also reads slot 4. Example:
		/// mat:GetTag("RenderType", false) leaves 3 stack values, so argc is 2 and the first branch
		/// runs. Adding a default string raises argc to 3 and selects the second branch.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetTag(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetTag:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Boolean arg1;
					checkType(l,3,out arg1);
					string ret = self.GetTag(arg0, arg1);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 3){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetTag:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Boolean arg1;
					checkType(l,3,out arg1);
					System.String arg2;
					checkType(l,4,out arg2);
					string ret = self.GetTag(arg0, arg1, arg2);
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
		/// Takes a tag name from slot 2 and a value from slot 3, and passes both to
		/// Material.SetOverrideTag. Exactly two arguments are required, and nothing is pushed back.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetOverrideTag(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetOverrideTag:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.String arg1;
					checkType(l,3,out arg1);
					self.SetOverrideTag(arg0,arg1);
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
		/// Reads a pass name from slot 2 and an enabled flag from slot 3 as a Boolean, then applies
		/// them through Material.SetShaderPassEnabled.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetShaderPassEnabled(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetShaderPassEnabled:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Boolean arg1;
					checkType(l,3,out arg1);
					self.SetShaderPassEnabled(arg0,arg1);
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
		/// Looks up one pass name from slot 2 and pushes the Boolean from
		/// Material.GetShaderPassEnabled. This is the read-back counterpart of
		/// SetShaderPassEnabled.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetShaderPassEnabled(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetShaderPassEnabled:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					bool ret = self.GetShaderPassEnabled(arg0);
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
		/// Blends two source materials into this one. Slots 2 and 3 hold the start and end
		/// materials and slot 4 holds the interpolation factor as a Single. Example: mat:Lerp(a, b,
		/// 0.5) leaves 4 stack values, so argc is 3. The receiving material is changed in place and
		/// nothing is pushed.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int Lerp(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 3) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("Lerp:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Material arg0;
					checkType(l,2,out arg0);
					UnityEngine.Material arg1;
					checkType(l,3,out arg1);
					System.Single arg2;
					checkType(l,4,out arg2);
					self.Lerp(arg0,arg1,arg2);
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
		/// Exposes the read-only Material.passCount property as a zero-argument method and pushes
		/// it as an integer.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetPassCount(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetPassCount:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 ret = self.passCount;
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
		/// Reads a pass index from slot 2 as Int32 and pushes the Boolean returned by
		/// Material.SetPass.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetPass(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetPass:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					bool ret = self.SetPass(arg0);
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
		/// Converts a pass index from slot 2 into the pass name from Material.GetPassName and
		/// pushes it as a string.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetPassName(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetPassName:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					string ret = self.GetPassName(arg0);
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
		/// The inverse of GetPassName: takes a pass name from slot 2 and pushes the integer index
		/// from Material.FindPass.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int FindPass(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("FindPass:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					int ret = self.FindPass(arg0);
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
		/// Returns Material.renderQueue as an integer. Only the zero-argument form is accepted.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetRenderQueue(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetRenderQueue:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 ret = self.renderQueue;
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
		/// Assigns Material.renderQueue from an Int32 read out of slot 2. Example:
		/// mat:SetRenderQueue(3000) leaves 2 stack values, so argc is 1 and the assignment runs.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetRenderQueue(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetRenderQueue:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 v;
					checkType(l,2,out v);
					self.renderQueue = v;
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
		/// Reads a source material from slot 2 and passes it to
		/// Material.CopyPropertiesFromMaterial. The receiving material in slot 1 is the one
		/// modified; the source is only read.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int CopyPropertiesFromMaterial(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("CopyPropertiesFromMaterial:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.Material arg0;
					checkType(l,2,out arg0);
					self.CopyPropertiesFromMaterial(arg0);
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
		/// Enables the shader keyword named in slot 2. Exactly one argument is required, and no
		/// value is returned to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int EnableKeyword(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("EnableKeyword:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					self.EnableKeyword(arg0);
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
		/// Disables the shader keyword named in slot 2. It has the same single-argument shape as
		/// EnableKeyword.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int DisableKeyword(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("DisableKeyword:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					self.DisableKeyword(arg0);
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
		/// Pushes the Boolean from Material.IsKeywordEnabled for the keyword named in slot 2, so
		/// scripts can check the effect of EnableKeyword and DisableKeyword.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int IsKeywordEnabled(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("IsKeywordEnabled:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					bool ret = self.IsKeywordEnabled(arg0);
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
		/// Reads the Material.shaderKeywords string array and pushes it through pushValue as one
		/// Lua value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetShaderKeywords(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetShaderKeywords:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String[] ret= self.shaderKeywords;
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
		/// Replaces Material.shaderKeywords with a string array built from slot 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetShaderKeywords(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetShaderKeywords:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String[] v;
					// checkArray is used instead of checkType because the target is a string
					// array.
					checkArray(l,2,out v);
					self.shaderKeywords = v;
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
		/// Returns Material.globalIlluminationFlags. The enum is cast to int and pushed with
		/// pushEnum, so the script receives a number rather than a name.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetGlobalIlluminationFlags(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetGlobalIlluminationFlags:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.MaterialGlobalIlluminationFlags ret = self.globalIlluminationFlags;
					// The int cast is needed because pushEnum takes the numeric value rather than
					// the enum type.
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
		/// The write counterpart of GetGlobalIlluminationFlags. checkEnum converts slot 2 back into
		/// MaterialGlobalIlluminationFlags before the assignment.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetGlobalIlluminationFlags(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetGlobalIlluminationFlags:Can't find UnityEngine.Material!!!");
						return 0;
					}
					UnityEngine.MaterialGlobalIlluminationFlags v;
					checkEnum(l,2,out v);
					self.globalIlluminationFlags = v;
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
		/// Returns Material.enableInstancing as a Lua boolean. No arguments are accepted.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetEnableInstancing(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 0) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetEnableInstancing:Can't find UnityEngine.Material!!!");
						return 0;
					}
					bool ret = self.enableInstancing;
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
		/// Assigns Material.enableInstancing from a bool read out of slot 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetEnableInstancing(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetEnableInstancing:Can't find UnityEngine.Material!!!");
						return 0;
					}
					bool v;
					checkType(l,2,out v);
					self.enableInstancing = v;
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
		/// Sets a float shader property. The key in slot 2 is an Int32 ID or a name, and the value
		/// is read from slot 3 as a Single in both forms. Example: mat:SetFloat("_Cutoff", 0.5) has
		/// argc 2; slot 2 fails the Int32 match, so the second branch runs.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetFloat(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				// The ID form is checked first. The second branch handles every other two-argument
				// call by reading slot 2 as a name.
				if (argc == 2 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetFloat:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Single arg1;
					checkType(l,3,out arg1);
					self.SetFloat(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetFloat:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Single arg1;
					checkType(l,3,out arg1);
					self.SetFloat(arg0,arg1);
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
		/// Same dispatch as SetFloat. The value in slot 3 is read as Int32 in both forms, and only
		/// the key type differs between the branches.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetInt(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetInt:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Int32 arg1;
					checkType(l,3,out arg1);
					self.SetInt(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetInt:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Int32 arg1;
					checkType(l,3,out arg1);
					self.SetInt(arg0,arg1);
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
		/// Sets a Vector4 shader property. It uses the ID-first, name-fallback dispatch, and the
		/// vector is read from slot 3.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetVector(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetVector:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector4 arg1;
					checkType(l,3,out arg1);
					self.SetVector(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetVector:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector4 arg1;
					checkType(l,3,out arg1);
					self.SetVector(arg0,arg1);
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
		/// Sets a Matrix4x4 shader property. The key is dispatched the same way as in SetVector,
		/// and the matrix is read from slot 3.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetMatrix(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetMatrix:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Matrix4x4 arg1;
					// Unlike the other setters, which use checkType, the matrix is converted with
					// checkValueType.
					checkValueType(l,3,out arg1);
					self.SetMatrix(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetMatrix:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Matrix4x4 arg1;
					checkValueType(l,3,out arg1);
					self.SetMatrix(arg0,arg1);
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
		/// Assigns a texture to a shader property addressed by ID or name. The texture is read from
		/// slot 3.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetTexture(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetTexture:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Texture arg1;
					checkType(l,3,out arg1);
					self.SetTexture(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetTexture:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Texture arg1;
					checkType(l,3,out arg1);
					self.SetTexture(arg0,arg1);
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
		/// Binds a ComputeBuffer from slot 3 to a shader property addressed by ID or name. Nothing
		/// is pushed back.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetBuffer(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetBuffer:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.ComputeBuffer arg1;
					checkType(l,3,out arg1);
					self.SetBuffer(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetBuffer:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.ComputeBuffer arg1;
					checkType(l,3,out arg1);
					self.SetBuffer(arg0,arg1);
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
		/// Sets the texture offset of a property addressed by ID or name. The Vector2 is read from
		/// slot 3.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetTextureOffset(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetTextureOffset:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector2 arg1;
					checkType(l,3,out arg1);
					self.SetTextureOffset(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetTextureOffset:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector2 arg1;
					checkType(l,3,out arg1);
					self.SetTextureOffset(arg0,arg1);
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
		/// Sets the texture scale of a property addressed by ID or name. This parallels
		/// SetTextureOffset and SetMainTextureScale.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetTextureScale(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetTextureScale:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector2 arg1;
					checkType(l,3,out arg1);
					self.SetTextureScale(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetTextureScale:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector2 arg1;
					checkType(l,3,out arg1);
					self.SetTextureScale(arg0,arg1);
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
		/// Four overloads, one for each combination of key type (name or Int32 ID) and value type
		/// (float array or List of Single). The two array branches require slot 3 to match float[].
		/// The two list branches are fallbacks that read slot 3 as a List. Example:
		/// mat:SetFloatArray("_W", t) with t matching float[] takes the first branch; if t does not
		/// match but slot 2 is a string, the third branch runs.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetFloatArray(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				// The tests run in a fixed order: name with array, ID with array, name with list,
				// then anything else as ID with list. Each later branch relies on the earlier ones
				// having rejected the call.
				if (argc == 2 && matchType(l,2,typeof(System.String)) && matchType(l,3,typeof(System.Single[]))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetFloatArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Single[] arg1;
					// checkArray builds a float array from slot 3. The list branches below use
					// checkType to build a List instead.
					checkArray(l,3,out arg1);
					self.SetFloatArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.Int32)) && matchType(l,3,typeof(System.Single[]))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetFloatArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Single[] arg1;
					checkArray(l,3,out arg1);
					self.SetFloatArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.String))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetFloatArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<System.Single> arg1;
					checkType(l,3,out arg1);
					self.SetFloatArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetFloatArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<System.Single> arg1;
					checkType(l,3,out arg1);
					self.SetFloatArray(arg0,arg1);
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
		/// Uses the same four-way dispatch as SetFloatArray, with Color elements: name or ID key,
		/// and a Color array or a List of Color.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetColorArray(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				// The array form needs both slot 2 to be a string and slot 3 to match Color[]. If
				// either test fails, the later branches are tried.
				if (argc == 2 && matchType(l,2,typeof(System.String)) && matchType(l,3,typeof(UnityEngine.Color[]))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetColorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Color[] arg1;
					checkArray(l,3,out arg1);
					self.SetColorArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.Int32)) && matchType(l,3,typeof(UnityEngine.Color[]))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetColorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Color[] arg1;
					checkArray(l,3,out arg1);
					self.SetColorArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.String))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetColorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Color> arg1;
					checkType(l,3,out arg1);
					self.SetColorArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetColorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Color> arg1;
					checkType(l,3,out arg1);
					self.SetColorArray(arg0,arg1);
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
		/// Uses the same four-way dispatch with Vector4 elements. The array branches convert with
		/// checkArray and the list branches with checkType.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetVectorArray(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2 && matchType(l,2,typeof(System.String)) && matchType(l,3,typeof(UnityEngine.Vector4[]))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetVectorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector4[] arg1;
					checkArray(l,3,out arg1);
					self.SetVectorArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.Int32)) && matchType(l,3,typeof(UnityEngine.Vector4[]))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetVectorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector4[] arg1;
					checkArray(l,3,out arg1);
					self.SetVectorArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.String))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetVectorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Vector4> arg1;
					checkType(l,3,out arg1);
					self.SetVectorArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetVectorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Vector4> arg1;
					checkType(l,3,out arg1);
					self.SetVectorArray(arg0,arg1);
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
		/// Uses the same four-way dispatch with Matrix4x4 elements. The final branch again treats
		/// slot 2 as an integer ID.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int SetMatrixArray(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 2 && matchType(l,2,typeof(System.String)) && matchType(l,3,typeof(UnityEngine.Matrix4x4[]))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetMatrixArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Matrix4x4[] arg1;
					checkArray(l,3,out arg1);
					self.SetMatrixArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.Int32)) && matchType(l,3,typeof(UnityEngine.Matrix4x4[]))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetMatrixArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Matrix4x4[] arg1;
					checkArray(l,3,out arg1);
					self.SetMatrixArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.String))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetMatrixArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Matrix4x4> arg1;
					checkType(l,3,out arg1);
					self.SetMatrixArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("SetMatrixArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Matrix4x4> arg1;
					checkType(l,3,out arg1);
					self.SetMatrixArray(arg0,arg1);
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
		/// Reads a float property addressed by Int32 ID or name and pushes it. Example:
		/// mat:GetFloat("_Cutoff") has argc 1 and fails the Int32 match, so the name branch runs.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetFloat(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetFloat:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					float ret = self.GetFloat(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetFloat:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					float ret = self.GetFloat(arg0);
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
		/// Reads an integer property addressed by ID or name and pushes the int. It uses the same
		/// ID-first order as GetFloat.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetInt(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetInt:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					int ret = self.GetInt(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetInt:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					int ret = self.GetInt(arg0);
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
		/// Reads a Vector4 property addressed by ID or name and pushes it as one value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetVector(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetVector:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector4 ret = self.GetVector(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetVector:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector4 ret = self.GetVector(arg0);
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
		/// Reads a Matrix4x4 property addressed by ID or name and pushes it through pushValue.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetMatrix(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetMatrix:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Matrix4x4 ret = self.GetMatrix(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetMatrix:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Matrix4x4 ret = self.GetMatrix(arg0);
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
		/// With one argument it returns a new float array for the property. With two arguments it
		/// calls the overload that fills a List of Single taken from slot 3 and pushes nothing.
		/// Here the string test comes first and Int32 is the fallback, the reverse of
		/// GetColorArray. Example: mat:GetFloatArray("_W") has argc 1 and slot 2 is a string, so
		/// the first branch runs.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetFloatArray(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1 && matchType(l,2,typeof(System.String))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetFloatArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					float[] ret = self.GetFloatArray(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetFloatArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					float[] ret = self.GetFloatArray(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.String))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetFloatArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<System.Single> arg1;
					checkType(l,3,out arg1);
					self.GetFloatArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetFloatArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<System.Single> arg1;
					checkType(l,3,out arg1);
					self.GetFloatArray(arg0,arg1);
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
		/// Follows the same scheme as GetFloatArray for Vector4: with one argument it pushes an
		/// array, with two it fills a List from slot 3. The name test comes before the ID fallback.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetVectorArray(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1 && matchType(l,2,typeof(System.String))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetVectorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector4[] ret = self.GetVectorArray(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetVectorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector4[] ret = self.GetVectorArray(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.String))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetVectorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Vector4> arg1;
					checkType(l,3,out arg1);
					self.GetVectorArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetVectorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Vector4> arg1;
					checkType(l,3,out arg1);
					self.GetVectorArray(arg0,arg1);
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
		/// Follows the same array-or-list scheme for Color, but tests Int32 first and falls back to
		/// the name. A string key therefore always reaches the later branch of each argument count.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetColorArray(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				// The unconditional argc == 1 branch below reads slot 2 as a string, so keeping
				// this Int32 test first keeps numeric IDs on the ID overload.
				if (argc == 1 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetColorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Color[] ret = self.GetColorArray(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetColorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Color[] ret = self.GetColorArray(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetColorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Color> arg1;
					checkType(l,3,out arg1);
					self.GetColorArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetColorArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Color> arg1;
					checkType(l,3,out arg1);
					self.GetColorArray(arg0,arg1);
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
		/// Follows the same array-or-list scheme for Matrix4x4, testing the name first and treating
		/// any other key as an Int32 ID.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetMatrixArray(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1 && matchType(l,2,typeof(System.String))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetMatrixArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Matrix4x4[] ret = self.GetMatrixArray(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetMatrixArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Matrix4x4[] ret = self.GetMatrixArray(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 2 && matchType(l,2,typeof(System.String))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetMatrixArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Matrix4x4> arg1;
					checkType(l,3,out arg1);
					self.GetMatrixArray(arg0,arg1);
					return 1;
				}
				else if (argc == 2){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetMatrixArray:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					System.Collections.Generic.List<UnityEngine.Matrix4x4> arg1;
					checkType(l,3,out arg1);
					self.GetMatrixArray(arg0,arg1);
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
		/// Returns the texture bound to a property addressed by ID or name. Only the one-argument
		/// form is handled.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetTexture(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetTexture:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Texture ret = self.GetTexture(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetTexture:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Texture ret = self.GetTexture(arg0);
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
		/// Returns the texture offset of a property addressed by ID or name as a Vector2.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetTextureOffset(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetTextureOffset:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector2 ret = self.GetTextureOffset(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetTextureOffset:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector2 ret = self.GetTextureOffset(arg0);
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
		/// Returns the texture scale of a property addressed by ID or name. It pairs with
		/// SetTextureScale.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		[UnityEngine.Scripting.Preserve]
		static public int GetTextureScale(IntPtr l) {
			try {
				int argc = LuaDLL.lua_gettop(l) - 1;
				if (argc == 1 && matchType(l,2,typeof(System.Int32))) {
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetTextureScale:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.Int32 arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector2 ret = self.GetTextureScale(arg0);
					pushValue(l,ret);
					return 1;
				}
				else if (argc == 1){
					UnityEngine.Material self = (UnityEngine.Material)checkSelf(l);
					if (self == null)
					{
						XLog.LogError("GetTextureScale:Can't find UnityEngine.Material!!!");
						return 0;
					}
					System.String arg0;
					checkType(l,2,out arg0);
					UnityEngine.Vector2 ret = self.GetTextureScale(arg0);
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
		/// Builds the Lua type for Material in one pass. openTypeTable opens a table named
		/// "Material" with "Object" as its parent, each addMember attaches one wrapper, and
		/// closeTable finishes the table. The addMember calls belong between the open and the
		/// close. A wrapper left out of this list cannot be called from Lua even though it
		/// compiles.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		static public void reg(IntPtr l) {
			openTypeTable(l,"Material","Object");


			// Properties such as shader, color and renderQueue are registered as Get/Set method
			// pairs. Every wrapper expects the material in slot 1, so scripts call them with
			// method syntax, for example mat:SetRenderQueue(3000).
			addMember(l, GetShader);
			addMember(l, SetShader);
			addMember(l, GetColor);
			addMember(l, SetColor);
			addMember(l, GetMainTexture);
			addMember(l, SetMainTexture);
			addMember(l, GetMainTextureOffset);
			addMember(l, SetMainTextureOffset);
			addMember(l, GetMainTextureScale);
			addMember(l, SetMainTextureScale);
			addMember(l, HasProperty);
			addMember(l, GetTag);
			addMember(l, SetOverrideTag);
			addMember(l, SetShaderPassEnabled);
			addMember(l, GetShaderPassEnabled);
			addMember(l, Lerp);
			addMember(l, GetPassCount);
			addMember(l, SetPass);
			addMember(l, GetPassName);
			addMember(l, FindPass);
			addMember(l, GetRenderQueue);
			addMember(l, SetRenderQueue);
			addMember(l, CopyPropertiesFromMaterial);
			addMember(l, EnableKeyword);
			addMember(l, DisableKeyword);
			addMember(l, IsKeywordEnabled);
			addMember(l, GetShaderKeywords);
			addMember(l, SetShaderKeywords);
			addMember(l, GetGlobalIlluminationFlags);
			addMember(l, SetGlobalIlluminationFlags);
			addMember(l, GetEnableInstancing);
			addMember(l, SetEnableInstancing);
			addMember(l, SetFloat);
			addMember(l, SetInt);
			addMember(l, SetVector);
			addMember(l, SetMatrix);
			addMember(l, SetTexture);
			addMember(l, SetBuffer);
			addMember(l, SetTextureOffset);
			addMember(l, SetTextureScale);
			addMember(l, SetFloatArray);
			addMember(l, SetColorArray);
			addMember(l, SetVectorArray);
			addMember(l, SetMatrixArray);
			addMember(l, GetFloat);
			addMember(l, GetInt);
			addMember(l, GetVector);
			addMember(l, GetMatrix);
			addMember(l, GetFloatArray);
			addMember(l, GetVectorArray);
			addMember(l, GetColorArray);
			addMember(l, GetMatrixArray);
			addMember(l, GetTexture);
			addMember(l, GetTextureOffset);
			addMember(l, GetTextureScale);
			closeTable(l);
		}
	}
