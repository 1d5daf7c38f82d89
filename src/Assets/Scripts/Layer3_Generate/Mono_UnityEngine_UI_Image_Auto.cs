/*
 * Exposes UnityEngine.UI.Image to Lua through SLua: each static method is a native-callable Lua
 * function that reads its arguments from the Lua stack, reads or changes an Image, and returns an
 * int count to Lua. Every wrapper first checks the argument count with lua_gettop; a count that
 * does not match skips the body and returns 0 with nothing logged. Instance wrappers take the
 * Image as argument 1 through checkSelf and, for setters, the new value from argument 2. A null or
 * destroyed Image is logged by wrapper name and returns 0. Exceptions are caught, and only their
 * message is logged. reg binds all wrappers into one type table between openTypeTable and
 * closeTable, so a wrapper Lua can reach must also be added there.
 */
using System;
using bs = SLua.LuaState;
using SLua;
using UnityEngine;
using KEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;
using UnityEngine.Scripting;
using System.Runtime.CompilerServices;
using DG.Tweening;

/// <summary>
/// Preserve marks the class so Unity's managed code stripping keeps it and its members even when no
/// C# code calls them directly.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_Image_Auto : LuaObject {
	/// <summary>
	/// The class holds no state; every wrapper is static and works only on the Lua stack handle
	/// passed to it, so it needs no instance.
	/// </summary>
	public Lua_UnityEngine_UI_Image_Auto() {}
	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time builds hand this static method to native Lua as a
	/// LuaCSFunction pointer. The call must have exactly one argument even though it is never read,
	/// because the material comes from a static property; a call with zero arguments returns 0 and
	/// pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetDefaultETC1GraphicMaterial(IntPtr l) {
		try {
			// On entry lua_gettop gives the number of values on the stack, which is the argument
			// count of the Lua call.
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				Material o = UnityEngine.UI.Image.defaultETC1GraphicMaterial;
				// pushValue places the material on the Lua stack, and returning 1 tells Lua to
				// take that one value as the result.
				pushValue(l, o);
				return 1;
			}
		}
		catch (Exception e) {
			// Only the message is logged, so the stack trace is lost; execution then falls through
			// to return 0, and Lua gets no result.
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetSprite(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				// checkSelf reads argument 1; if it yields a non-Image object, the cast throws
				// InvalidCastException, which the catch below logs.
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                // self is typed as a UnityEngine.Object, so == uses Unity's overloaded operator
                // and is also true for an Image whose component was destroyed but whose C#
                // reference is still held.
                if (self == null)
                {
					XLog.LogError("GetSprite:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				Sprite ret = self.sprite;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetSprite(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetSprite:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				Sprite Value;
				// checkType<Sprite> converts the Lua value at slot 2 into a Sprite; a conversion
				// failure that throws is caught and logged below, before the assignment runs.
				checkType<Sprite>(l, 2, out Value);
				self.sprite = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetOverrideSprite(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetOverrideSprite:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// Unity's overrideSprite getter returns the sprite when no override is set, so Lua
				// receives the sprite that is actually being drawn.
				Sprite ret = self.overrideSprite;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetOverrideSprite(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetOverrideSprite:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				Sprite Value;
				checkType<Sprite>(l, 2, out Value);
				// The override is drawn in place of sprite but leaves the sprite property itself
				// unchanged, so GetSprite still returns the old value.
				self.overrideSprite = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetType:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				UnityEngine.UI.Image.Type ret = self.type;
				// Enums cross to Lua as plain integers: for example, Image.Type.Filled is pushed
				// as 3 and Sliced as 1.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetType(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetType:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				UnityEngine.UI.Image.Type Value;
				// checkEnum reads the integer at slot 2 back into Image.Type, so Lua passes the
				// same numbers that GetType returns; for example, 3 selects Filled.
				checkEnum<UnityEngine.UI.Image.Type>(l, 2, out Value);
				self.type = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetPreserveAspect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetPreserveAspect:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// preserveAspect controls whether the sprite keeps its width-to-height ratio
				// inside the rect instead of stretching to fill it.
				bool ret = self.preserveAspect;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetPreserveAspect(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetPreserveAspect:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				bool Value;
				// The non-generic checkType overload is chosen by the out parameter's type, so
				// here it reads a Lua boolean into bool.
				checkType(l, 2, out Value);
				self.preserveAspect = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFillCenter(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetFillCenter:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// fillCenter controls whether the middle of a Sliced or Tiled image is drawn;
				// false leaves only the border.
				bool ret = self.fillCenter;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFillCenter(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetFillCenter:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				bool Value;
				checkType(l, 2, out Value);
				self.fillCenter = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFillMethod(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetFillMethod:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				UnityEngine.UI.Image.FillMethod ret = self.fillMethod;
				// FillMethod values reach Lua as integers: Horizontal 0, Vertical 1, Radial90 2,
				// Radial180 3, Radial360 4.
				pushEnum(l, (int)ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFillMethod(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetFillMethod:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				UnityEngine.UI.Image.FillMethod Value;
				// Lua passes one of the integers listed for GetFillMethod; changing the method
				// also changes how fillOrigin is read.
				checkEnum<UnityEngine.UI.Image.FillMethod>(l, 2, out Value);
				self.fillMethod = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFillAmount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetFillAmount:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// The value Unity reports stays within 0..1, because its setter clamps it.
				float ret = self.fillAmount;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFillAmount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetFillAmount:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				float Value;
				// Lua numbers arrive as float here; Unity then clamps them to 0..1, so 1.5 is
				// stored as 1 and -0.2 as 0.
				checkType(l, 2, out Value);
				self.fillAmount = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFillClockwise(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetFillClockwise:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				bool ret = self.fillClockwise;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFillClockwise(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetFillClockwise:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				bool Value;
				checkType(l, 2, out Value);
				self.fillClockwise = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFillOrigin(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetFillOrigin:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// fillOrigin is a plain int whose meaning depends on fillMethod; with Horizontal,
				// 0 is the left edge and 1 the right.
				int ret = self.fillOrigin;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFillOrigin(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetFillOrigin:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				int Value;
				// No range check is made here; the int is assigned as given, so Lua must choose a
				// value that makes sense for the current fillMethod.
				checkType(l, 2, out Value);
				self.fillOrigin = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetAlphaHitTestMinimumThreshold(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetAlphaHitTestMinimumThreshold:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// Pixels whose alpha is below this threshold do not accept raycasts; 0 turns the
				// alpha test off.
				float ret = self.alphaHitTestMinimumThreshold;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetAlphaHitTestMinimumThreshold(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetAlphaHitTestMinimumThreshold:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				float Value;
				checkType(l, 2, out Value);
				// A threshold above 0 makes Unity read texture pixels during hit tests, so the
				// sprite's texture must allow reads from script.
				self.alphaHitTestMinimumThreshold = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetMainTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetMainTexture:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// mainTexture is read-only in this binding: reg registers no matching setter, so
				// Lua can only query the texture being drawn.
				Texture ret = self.mainTexture;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetHasBorder(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetHasBorder:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// hasBorder is read-only here and reports whether the active sprite has a non-zero
				// border, which is what Sliced drawing relies on.
				bool ret = self.hasBorder;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetPixelsPerUnit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetPixelsPerUnit:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// pixelsPerUnit is read-only here; it combines sprite and canvas settings and
				// affects the size SetNativeSize produces.
				float ret = self.pixelsPerUnit;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetMaterial(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetMaterial:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// Unity's material getter returns the default UI material when none is assigned,
				// so the pushed value is not null in that case.
				Material ret = self.material;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMaterial(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetMaterial:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				Material Value;
				checkType<Material>(l, 2, out Value);
				// Passing a material replaces the one used to draw this Image; GetMaterial then
				// returns it rather than the default.
				self.material = Value;
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int OnBeforeSerialize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				// Method wrappers with no parameters take only the Image; they push nothing and
				// return 1 after the call.
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("OnBeforeSerialize:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// This runs the serialization callback by hand; Unity also calls it on its own
				// when the component is serialized.
				self.OnBeforeSerialize();
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int OnAfterDeserialize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("OnAfterDeserialize:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// This runs the post-load callback by hand with no arguments other than the Image.
				self.OnAfterDeserialize();
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetNativeSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("SetNativeSize:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// Resizes the Image's RectTransform to match the sprite's pixel size, scaled by
				// pixelsPerUnit.
				self.SetNativeSize();
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int CalculateLayoutInputHorizontal(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("CalculateLayoutInputHorizontal:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// Part of the layout element interface; a layout pass normally calls it before
				// minWidth and preferredWidth are read.
				self.CalculateLayoutInputHorizontal();
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int CalculateLayoutInputVertical(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("CalculateLayoutInputVertical:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// The vertical counterpart, which a layout pass normally calls before the height
				// getters below are read.
				self.CalculateLayoutInputVertical();
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetMinWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetMinWidth:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// The layout getters from here to GetLayoutPriority are read-only; Lua can query
				// each value but not set it through this table.
				float ret = self.minWidth;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetPreferredWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetPreferredWidth:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// The preferred width is derived from the active sprite, so it changes when sprite
				// or overrideSprite changes.
				float ret = self.preferredWidth;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFlexibleWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetFlexibleWidth:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// The flexible width is read from the Image and pushed as a float, with no
				// conversion in this wrapper.
				float ret = self.flexibleWidth;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetMinHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetMinHeight:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// The minimum height, like the other layout values here, is pushed as a Lua
				// number.
				float ret = self.minHeight;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetPreferredHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetPreferredHeight:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// The vertical counterpart of GetPreferredWidth; it also follows the active
				// sprite.
				float ret = self.preferredHeight;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFlexibleHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetFlexibleHeight:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// The flexible height is passed through unchanged, like the width counterpart.
				float ret = self.flexibleHeight;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetLayoutPriority(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("GetLayoutPriority:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				// layoutPriority is an int and is pushed to Lua as an integer.
				int ret = self.layoutPriority;
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int IsRaycastLocationValid(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// This wrapper takes three arguments: the Image, a Vector2 screen position in slot 2,
			// and a Camera in slot 3.
			if (argc == 3) {
				UnityEngine.UI.Image self = (UnityEngine.UI.Image)checkSelf(l);
                if (self == null)
                {
					XLog.LogError("IsRaycastLocationValid:Can't find UnityEngine.UI.Image!!!");
					return 0;
                }
				Vector2 sp0;
				// The screen point is read by value, so the Vector2 overload of checkType fills
				// sp0 directly.
				checkType(l, 2, out sp0);
				Camera cam1;
				checkType<Camera>(l, 3, out cam1);
				// The Image decides whether the point counts as a hit; with a non-zero alpha
				// threshold, that includes the pixel alpha test set by
				// SetAlphaHitTestMinimumThreshold.
				bool ret = self.IsRaycastLocationValid(sp0, cam1);
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
		}
		return 0;
	}
	[Preserve]
	static public void reg(IntPtr l) {
		// Opens the Lua type table named Image; the second name is the base class of Image in
		// Unity UI. Every addMember call must come after this call and before closeTable.
		openTypeTable(l, "Image", "MaskableGraphic");
		// Each addMember registers one wrapper by its C# method name; a wrapper that is left out
		// here cannot be reached from Lua.
		addMember(l, GetDefaultETC1GraphicMaterial);
		addMember(l, GetSprite);
		addMember(l, SetSprite);
		addMember(l, GetOverrideSprite);
		addMember(l, SetOverrideSprite);
		// The method group GetType here resolves to the static LuaCSFunction wrapper, not
		// object.GetType, because it must match the delegate signature.
		addMember(l, GetType);
		addMember(l, SetType);
		addMember(l, GetPreserveAspect);
		addMember(l, SetPreserveAspect);
		addMember(l, GetFillCenter);
		addMember(l, SetFillCenter);
		addMember(l, GetFillMethod);
		addMember(l, SetFillMethod);
		addMember(l, GetFillAmount);
		addMember(l, SetFillAmount);
		addMember(l, GetFillClockwise);
		addMember(l, SetFillClockwise);
		addMember(l, GetFillOrigin);
		addMember(l, SetFillOrigin);
		addMember(l, GetAlphaHitTestMinimumThreshold);
		addMember(l, SetAlphaHitTestMinimumThreshold);
		// Only getters are registered for mainTexture, hasBorder and pixelsPerUnit, which keeps
		// those properties read-only on the Lua side.
		addMember(l, GetMainTexture);
		addMember(l, GetHasBorder);
		addMember(l, GetPixelsPerUnit);
		addMember(l, GetMaterial);
		addMember(l, SetMaterial);
		addMember(l, OnBeforeSerialize);
		addMember(l, OnAfterDeserialize);
		addMember(l, SetNativeSize);
		addMember(l, CalculateLayoutInputHorizontal);
		addMember(l, CalculateLayoutInputVertical);
		addMember(l, GetMinWidth);
		addMember(l, GetPreferredWidth);
		addMember(l, GetFlexibleWidth);
		addMember(l, GetMinHeight);
		addMember(l, GetPreferredHeight);
		addMember(l, GetFlexibleHeight);
		addMember(l, GetLayoutPriority);
		addMember(l, IsRaycastLocationValid);
		// Finishes the table opened by openTypeTable; it must run last, after every member has
		// been added.
		closeTable(l);
	}
}
