/*
 * Exposes UnityEngine.UI.Text to Lua scripts through SLua: each static callback reads its
 * arguments off the Lua stack, calls one member of the Text component, and pushes any result back.
 * The instance callbacks get the Text from stack slot 1 through checkSelf and their arguments from
 * slot 2 onward, so every callback takes the stack height minus one as its argument count and
 * requires an exact match. A null receiver or any thrown exception is logged through KEngine.XLog
 * and ends the call with a return of 0, so Lua gets no result instead of an error. The reg method
 * runs against a Lua state to build a type table named "Text", with "MaskableGraphic" given as its
 * parent, and attaches each callback to it.
 */
using System;
using SLua;
using UnityEngine;
/// <summary>
/// Holds no state of its own; every member is a static callback or the reg method, and the Preserve
/// attributes keep Unity's code stripping from removing members that are only reached through reg's
/// registration rather than through a direct C# call.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_Text_Auto : LuaObject {
	/// <summary>
	/// Static binding: slot 1 is never read, a TextAnchor comes from slot 2, and the Vector2 pivot
	/// Text computes for that anchor is pushed as the only result. With any argument count other
	/// than one it returns 0 without logging, so the Lua caller simply receives nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTextAnchorPivot(IntPtr l) {
		try {
			// Subtracting one skips slot 1, which holds the receiver or the type table; a call
			// that passes the type and one anchor leaves a stack height of 2, giving argc 1 and
			// taking the branch below.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				TextAnchor anchor;
				// The enum is read from slot 2 because slot 1 is taken by the table; any exception
				// raised while converting is caught below and logged.
				checkEnum(l, 2, out anchor);
				Vector2 pivot = UnityEngine.UI.Text.GetTextAnchorPivot(anchor);
				pushValue(l, pivot);
				// Returning 1 tells Lua to take the single value just pushed as the call's result.
				return 1;
			}
		} catch (Exception e) {
			// Only the exception message is logged, and nothing is rethrown into Lua, so the
			// script keeps running and receives no value.
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		// Reached only when the argument count did not match; this case logs nothing, so a
		// wrong-arity call is silent.
		return 0;
	}
	/// <summary>
	/// Takes no arguments besides the receiver and pushes the Color returned by the component's
	/// GetColor method; any extra argument makes the count non-zero and the call silently returns
	/// nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetColor(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				// checkSelf reads the receiver from slot 1; if it is non-null but not a Text, the
				// explicit cast throws InvalidCastException, which the catch below logs.
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				// Because self is typed as a UnityEngine.Object subclass, this comparison uses
				// Unity's overloaded equality, so a Text whose object has been destroyed also
				// lands here and is reported with the method name.
				if (self == null) {
					KEngine.XLog.LogError("GetColor:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				Color ret = self.GetColor();
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Expects exactly one Color argument in slot 2 and passes it to the component's SetColor
	/// method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetColor(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetColor:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				Color color;
				// checkType fills color from slot 2; a conversion that throws is caught and
				// logged, and in that case SetColor is not called.
				checkType(l, 2, out color);
				self.SetColor(color);
				// Nothing was pushed, so returning 1 makes Lua take the top stack slot, the Color
				// argument itself, as the call's result.
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Takes two arguments in order, a bool from slot 2 and a Color from slot 3, and hands both to
	/// the component's SetGray; calling it with only the bool gives argc 1, so nothing happens and
	/// nothing is logged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetGray(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 2) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetGray:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				bool gray;
				checkType(l, 2, out gray);
				Color color;
				checkType(l, 3, out color);
				// Both values are converted before this call, so a bad Color in slot 3 throws
				// first and the component is left unchanged.
				self.SetGray(gray, color);
				// With nothing pushed, the one result Lua receives is the top slot, which here is
				// the Color argument.
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the component's cachedTextGenerator; the cast to object picks the pushValue overload
	/// that takes object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCachedTextGenerator(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetCachedTextGenerator:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				TextGenerator ret = self.cachedTextGenerator;
				pushValue(l, (object)ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Works like GetCachedTextGenerator but reads cachedTextGeneratorForLayout instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCachedTextGeneratorForLayout(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetCachedTextGeneratorForLayout:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				TextGenerator ret = self.cachedTextGeneratorForLayout;
				pushValue(l, (object)ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the component's mainTexture, cast to UnityEngine.Object so the pushValue overload for
	/// Unity objects is the one chosen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMainTexture(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetMainTexture:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				Texture ret = self.mainTexture;
				pushValue(l, (UnityEngine.Object)ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Calls FontTextureChanged on the component with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FontTextureChanged(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("FontTextureChanged:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				self.FontTextureChanged();
				// No value was pushed, so the single result Lua receives is slot 1, the receiver.
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Pushes the component's font, cast to UnityEngine.Object to select that pushValue overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFont(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetFont:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				Font ret = self.font;
				pushValue(l, (UnityEngine.Object)ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Assigns the Font read from slot 2 to the component's font property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFont(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetFont:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				Font value;
				// The generic checkType<Font> reads slot 2 as a Font; an exception during the read
				// is caught below, and the font is then left as it was.
				checkType<Font>(l, 2, out value);
				self.font = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetText(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetText:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				string ret = self.text;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetText(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetText:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				string value;
				checkType(l, 2, out value);
				self.text = value;
				// As with the other setters, returning 1 without a push hands the string argument
				// back to Lua as the result.
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSupportRichText(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetSupportRichText:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				bool ret = self.supportRichText;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSupportRichText(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetSupportRichText:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				bool value;
				checkType(l, 2, out value);
				self.supportRichText = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetResizeTextForBestFit(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetResizeTextForBestFit:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				bool ret = self.resizeTextForBestFit;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetResizeTextForBestFit(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetResizeTextForBestFit:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				bool value;
				checkType(l, 2, out value);
				self.resizeTextForBestFit = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetResizeTextMinSize(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetResizeTextMinSize:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				int ret = self.resizeTextMinSize;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetResizeTextMinSize(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetResizeTextMinSize:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				int value;
				checkType(l, 2, out value);
				self.resizeTextMinSize = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetResizeTextMaxSize(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetResizeTextMaxSize:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				int ret = self.resizeTextMaxSize;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetResizeTextMaxSize(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetResizeTextMaxSize:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				int value;
				checkType(l, 2, out value);
				self.resizeTextMaxSize = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAlignment(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetAlignment:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				TextAnchor ret = self.alignment;
				// pushEnum receives the int cast, so no name or type information crosses into Lua.
				pushEnum(l, (int)ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAlignment(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetAlignment:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				TextAnchor value;
				checkEnum(l, 2, out value);
				self.alignment = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAlignByGeometry(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetAlignByGeometry:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				bool ret = self.alignByGeometry;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAlignByGeometry(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetAlignByGeometry:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				bool value;
				checkType(l, 2, out value);
				self.alignByGeometry = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFontSize(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetFontSize:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				int ret = self.fontSize;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFontSize(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetFontSize:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				int value;
				checkType(l, 2, out value);
				self.fontSize = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHorizontalOverflow(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetHorizontalOverflow:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				HorizontalWrapMode ret = self.horizontalOverflow;
				pushEnum(l, (int)ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetHorizontalOverflow(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetHorizontalOverflow:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				HorizontalWrapMode value;
				checkEnum(l, 2, out value);
				self.horizontalOverflow = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVerticalOverflow(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetVerticalOverflow:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				VerticalWrapMode ret = self.verticalOverflow;
				pushEnum(l, (int)ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetVerticalOverflow(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetVerticalOverflow:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				VerticalWrapMode value;
				checkEnum(l, 2, out value);
				self.verticalOverflow = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLineSpacing(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLineSpacing:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				float ret = self.lineSpacing;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLineSpacing(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetLineSpacing:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				float value;
				checkType(l, 2, out value);
				self.lineSpacing = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFontStyle(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetFontStyle:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				FontStyle ret = self.fontStyle;
				pushEnum(l, (int)ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFontStyle(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("SetFontStyle:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				FontStyle value;
				checkEnum(l, 2, out value);
				self.fontStyle = value;
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPixelsPerUnit(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetPixelsPerUnit:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				float ret = self.pixelsPerUnit;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetGenerationSettings(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 1) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetGenerationSettings:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				Vector2 extents;
				checkType(l, 2, out extents);
				TextGenerationSettings ret = self.GetGenerationSettings(extents);
				// TextGenerationSettings is a struct, so the cast to object boxes it before it is
				// pushed.
				pushValue(l, (object)ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CalculateLayoutInputHorizontal(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("CalculateLayoutInputHorizontal:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				self.CalculateLayoutInputHorizontal();
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CalculateLayoutInputVertical(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("CalculateLayoutInputVertical:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				self.CalculateLayoutInputVertical();
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMinWidth(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetMinWidth:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				float ret = self.minWidth;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPreferredWidth(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetPreferredWidth:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				float ret = self.preferredWidth;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFlexibleWidth(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetFlexibleWidth:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				float ret = self.flexibleWidth;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMinHeight(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetMinHeight:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				float ret = self.minHeight;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPreferredHeight(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetPreferredHeight:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				float ret = self.preferredHeight;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFlexibleHeight(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetFlexibleHeight:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				float ret = self.flexibleHeight;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLayoutPriority(IntPtr l) {
		try {
			if (LuaDLL.lua_gettop(l) - 1 == 0) {
				UnityEngine.UI.Text self = (UnityEngine.UI.Text)checkSelf(l);
				if (self == null) {
					KEngine.XLog.LogError("GetLayoutPriority:Can't find UnityEngine.UI.Text!!!", new object[0]);
					return 0;
				}
				int ret = self.layoutPriority;
				pushValue(l, ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Builds the Lua type table: openTypeTable names it "Text" with "MaskableGraphic" as the
	/// parent name, each addMember attaches one callback by its method name, and closeTable
	/// finishes the table. Members therefore have to be added between the open and close calls. A
	/// callback written in this class is not reachable from Lua until it gets its own addMember
	/// line here.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		LuaObject.openTypeTable (l,"Text","MaskableGraphic");
		LuaObject.addMember(l, GetTextAnchorPivot);
		LuaObject.addMember(l, GetColor);
		LuaObject.addMember(l, SetColor);
		LuaObject.addMember(l, SetGray);
		LuaObject.addMember(l, GetCachedTextGenerator);
		LuaObject.addMember(l, GetCachedTextGeneratorForLayout);
		LuaObject.addMember(l, GetMainTexture);
		LuaObject.addMember(l, FontTextureChanged);
		LuaObject.addMember(l, GetFont);
		LuaObject.addMember(l, SetFont);
		LuaObject.addMember(l, GetText);
		LuaObject.addMember(l, SetText);
		LuaObject.addMember(l, GetSupportRichText);
		LuaObject.addMember(l, SetSupportRichText);
		LuaObject.addMember(l, GetResizeTextForBestFit);
		LuaObject.addMember(l, SetResizeTextForBestFit);
		LuaObject.addMember(l, GetResizeTextMinSize);
		LuaObject.addMember(l, SetResizeTextMinSize);
		LuaObject.addMember(l, GetResizeTextMaxSize);
		LuaObject.addMember(l, SetResizeTextMaxSize);
		LuaObject.addMember(l, GetAlignment);
		LuaObject.addMember(l, SetAlignment);
		LuaObject.addMember(l, GetAlignByGeometry);
		LuaObject.addMember(l, SetAlignByGeometry);
		LuaObject.addMember(l, GetFontSize);
		LuaObject.addMember(l, SetFontSize);
		LuaObject.addMember(l, GetHorizontalOverflow);
		LuaObject.addMember(l, SetHorizontalOverflow);
		LuaObject.addMember(l, GetVerticalOverflow);
		LuaObject.addMember(l, SetVerticalOverflow);
		LuaObject.addMember(l, GetLineSpacing);
		LuaObject.addMember(l, SetLineSpacing);
		LuaObject.addMember(l, GetFontStyle);
		LuaObject.addMember(l, SetFontStyle);
		LuaObject.addMember(l, GetPixelsPerUnit);
		LuaObject.addMember(l, GetGenerationSettings);
		LuaObject.addMember(l, CalculateLayoutInputHorizontal);
		LuaObject.addMember(l, CalculateLayoutInputVertical);
		LuaObject.addMember(l, GetMinWidth);
		LuaObject.addMember(l, GetPreferredWidth);
		LuaObject.addMember(l, GetFlexibleWidth);
		LuaObject.addMember(l, GetMinHeight);
		LuaObject.addMember(l, GetPreferredHeight);
		LuaObject.addMember(l, GetFlexibleHeight);
		LuaObject.addMember(l, GetLayoutPriority);
		LuaObject.closeTable(l);
	}
}
