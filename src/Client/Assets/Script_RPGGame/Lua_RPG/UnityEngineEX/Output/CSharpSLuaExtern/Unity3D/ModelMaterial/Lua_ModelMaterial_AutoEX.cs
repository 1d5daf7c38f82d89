/*
 * Exposes ModelMaterial's alpha, hit-flash, shader-keyword, property-setting and clear methods to
 * Lua through SLua. Each wrapper counts the values on the Lua stack, resolves self from slot 1,
 * converts the remaining slots to C# values and forwards the call. reg then binds every wrapper
 * into one Lua type table. A missing or destroyed instance, or a thrown exception, is logged and
 * the wrapper returns 0 instead of raising a Lua error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_ModelMaterial_AutoEX : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets Lua's native side call this static method on AOT platforms such as
	/// IL2CPP. Preserve keeps Unity's code stripping from removing a method that is reached only
	/// through reg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DoAlpha(IntPtr l) {
		try {
			// lua_gettop counts every stack value, self included, so argc 3 means two arguments:
			// mm:DoAlpha(0.2, 1) gives argc 3, a1 = 0.2 and a2 = 1.
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 3) {
				ModelMaterial self = (ModelMaterial)checkSelf(l);
				// The cast to UnityEngine.Object makes this comparison use Unity's overloaded
				// equality, so a ModelMaterial whose native object was destroyed is caught here
				// along with a real null.
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("DoAlpha:Can't find ModelMaterial!!!"));
					return 0;
				}
				System.Single a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				self.DoAlpha(a1,a2);
				return 1;
			}
		} catch (Exception e) {
			// Exceptions from argument conversion or from the forwarded call stop here: only the
			// message is logged, and Lua gets zero results with no stack trace.
			KEngine.XLog.LogError(e.Message); return 0;
		}
		// Reached only when argc does not match, and nothing is logged, so a call with the wrong
		// number of arguments fails silently.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PlayHitFlash(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				ModelMaterial self = (ModelMaterial)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("PlayHitFlash:Can't find ModelMaterial!!!"));
					return 0;
				}
				self.PlayHitFlash();
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAlpha(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				ModelMaterial self = (ModelMaterial)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("SetAlpha:Can't find ModelMaterial!!!"));
					return 0;
				}
				System.Single a1;
				checkType(l,2,out a1);
				self.SetAlpha(a1);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EnableKeyword(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				ModelMaterial self = (ModelMaterial)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("EnableKeyword:Can't find ModelMaterial!!!"));
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				self.EnableKeyword(a1);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DisableKeyword(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				ModelMaterial self = (ModelMaterial)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("DisableKeyword:Can't find ModelMaterial!!!"));
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				self.DisableKeyword(a1);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetInt(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 3) {
				ModelMaterial self = (ModelMaterial)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("SetInt:Can't find ModelMaterial!!!"));
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				// SetInt and SetFloat both take the property name first and the value second; only
				// the value slot's type, Int32 or Single, differs.
				self.SetInt(a1,a2);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFloat(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 3) {
				ModelMaterial self = (ModelMaterial)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("SetFloat:Can't find ModelMaterial!!!"));
					return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				self.SetFloat(a1,a2);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Clear(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				ModelMaterial self = (ModelMaterial)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("Clear:Can't find ModelMaterial!!!"));
					return 0;
				}
				self.Clear();
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the Lua type table ModelMaterial, naming MaterialBase as its parent. The addMember
		// calls need this table open, and closeTable must follow the last of them.
		openTypeTable(l,"ModelMaterial","MaterialBase");
		addMember(l, DoAlpha);
		addMember(l, PlayHitFlash);
		addMember(l, SetAlpha);
		addMember(l, EnableKeyword);
		addMember(l, DisableKeyword);
		addMember(l, SetInt);
		addMember(l, SetFloat);
		addMember(l, Clear);
		closeTable(l);
	}
}
