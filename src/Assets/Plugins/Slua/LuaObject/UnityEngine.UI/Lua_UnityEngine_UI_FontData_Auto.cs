/*
 * Exposes UnityEngine.UI.FontData to Lua. reg builds a table named FontData holding a static
 * default getter and a Get/Set pair for each property. Every wrapper counts the values on the Lua
 * stack to decide whether the call has the right shape. Instance wrappers take the object from
 * slot 1 through checkSelf. Getters then push one value; setters read slot 2 and assign it. Errors
 * are logged through XLog and end the call with zero results instead of reaching Lua as errors.
 */
using System;
using SLua;
using KEngine;
using UnityEngine;
/// <summary>
/// Preserve keeps the class and its members through Unity's managed code stripping.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_FontData_Auto : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code, which AOT builds need for
	/// methods handed to Lua as LuaCSFunction delegates.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDefaultFontData(IntPtr l) {
		try {
			// lua_gettop gives the number of values on the stack, which is the argument count of
			// this call.
			int argc = LuaDLL.lua_gettop(l);
			// Any count other than one skips the body and falls through to return 0.
			if (argc == 1) {
				UnityEngine.UI.FontData v;
				v = UnityEngine.UI.FontData.defaultFontData;
				// pushValue places the FontData on the stack for the Lua caller.
				pushValue(l, v);
				// The return value tells Lua how many results were left on the stack.
				return 1;
			}
		} catch(Exception e) {
			// Any exception is logged by its message only and produces zero results, so the Lua
			// caller gets no value and sees no raised error.
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached only when the argument count does not match; nothing is pushed and nothing is
		// logged.
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFont(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				// checkSelf resolves stack slot 1 to its C# object. If that object is of another
				// type, the cast throws and the catch below logs it.
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				// If checkSelf yields null, the method name is logged and the call returns no
				// result.
				if(self==null){
				XLog.LogError("GetFont:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				UnityEngine.Font v;
				v=self.font;
				// The Font reference is pushed as it is; no null check is made on the property
				// value.
				pushValue(l, v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFont(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Setters need two values: the object in slot 1 and the new value in slot 2. A call
			// that passes no value has a count of 1 and returns 0 without assigning anything.
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetFont:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				UnityEngine.Font v;
				// If checkType throws, the catch logs it and self.font keeps its old value,
				// because the assignment comes only after the read.
				checkType(l,2,out v);
				self.font=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFontSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetFontSize:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Int32 v;
				v=self.fontSize;
				// Example: when fontSize is 14, a one-argument call pushes the number 14 and
				// returns 1.
				pushValue(l, v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFontSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetFontSize:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Int32 v;
				// checkType turns the Lua value in slot 2 into an Int32 before it reaches
				// fontSize.
				checkType(l,2,out v);
				self.fontSize=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFontStyle(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetFontStyle:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				UnityEngine.FontStyle v;
				v=self.fontStyle;
				// Enums go to Lua as their underlying integer, so Lua code compares against
				// numbers, not names.
				pushEnum(l, (int)v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFontStyle(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetFontStyle:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				UnityEngine.FontStyle v;
				// checkEnum reads slot 2 back into a FontStyle, mirroring pushEnum in
				// GetFontStyle, so a value returned by the getter can be passed straight to this
				// setter.
				checkEnum(l,2,out v);
				self.fontStyle=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBestFit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetBestFit:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Boolean v;
				v=self.bestFit;
				// The bool goes to Lua as a Lua boolean.
				pushValue(l, v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetBestFit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetBestFit:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Boolean v;
				checkType(l,2,out v);
				self.bestFit=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMinSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetMinSize:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Int32 v;
				v=self.minSize;
				pushValue(l, v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMinSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetMinSize:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Int32 v;
				checkType(l,2,out v);
				// minSize is stored as given; nothing here compares it with maxSize or fontSize.
				self.minSize=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMaxSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetMaxSize:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Int32 v;
				v=self.maxSize;
				pushValue(l, v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMaxSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetMaxSize:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Int32 v;
				checkType(l,2,out v);
				// maxSize is stored as given, without any range check against minSize.
				self.maxSize=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAlignment(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetAlignment:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				UnityEngine.TextAnchor v;
				v=self.alignment;
				// TextAnchor goes to Lua as its integer value, the same way as the other enum
				// getters.
				pushEnum(l, (int)v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAlignment(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetAlignment:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				UnityEngine.TextAnchor v;
				// The integer in slot 2 is read as a TextAnchor, matching what GetAlignment
				// pushes.
				checkEnum(l,2,out v);
				self.alignment=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAlignByGeometry(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetAlignByGeometry:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Boolean v;
				v=self.alignByGeometry;
				pushValue(l, v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAlignByGeometry(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetAlignByGeometry:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Boolean v;
				checkType(l,2,out v);
				self.alignByGeometry=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRichText(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetRichText:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Boolean v;
				v=self.richText;
				pushValue(l, v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRichText(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetRichText:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Boolean v;
				checkType(l,2,out v);
				self.richText=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetHorizontalOverflow(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetHorizontalOverflow:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				UnityEngine.HorizontalWrapMode v;
				v=self.horizontalOverflow;
				// HorizontalWrapMode goes to Lua as an integer.
				pushEnum(l, (int)v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetHorizontalOverflow(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetHorizontalOverflow:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				UnityEngine.HorizontalWrapMode v;
				// The integer from slot 2 becomes a HorizontalWrapMode, the reverse of
				// GetHorizontalOverflow.
				checkEnum(l,2,out v);
				self.horizontalOverflow=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVerticalOverflow(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetVerticalOverflow:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				UnityEngine.VerticalWrapMode v;
				v=self.verticalOverflow;
				// VerticalWrapMode goes to Lua as an integer.
				pushEnum(l, (int)v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetVerticalOverflow(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetVerticalOverflow:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				UnityEngine.VerticalWrapMode v;
				// The integer from slot 2 becomes a VerticalWrapMode, the reverse of
				// GetVerticalOverflow.
				checkEnum(l,2,out v);
				self.verticalOverflow=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLineSpacing(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("GetLineSpacing:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				// lineSpacing is a Single, so Lua receives it as a number.
				System.Single v;
				v=self.lineSpacing;
				pushValue(l, v);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLineSpacing(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				UnityEngine.UI.FontData self = (UnityEngine.UI.FontData)checkSelf(l);
				if(self==null){
				XLog.LogError("SetLineSpacing:Can't find UnityEngine.UI.FontData!!!");
				return 0;
				}
				System.Single v;
				// The Lua number in slot 2 is converted to a Single before it is assigned.
				checkType(l,2,out v);
				self.lineSpacing=v;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	/// <summary>
	/// Builds the Lua table for FontData in state l. Every wrapper above is reachable from Lua only
	/// through what this method registers.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// openTypeTable starts the FontData table; each addMember call until closeTable adds to
		// that table, so closeTable has to come last.
		openTypeTable(l,"FontData",string.Empty);
		// There are twenty-five registrations: the static default getter plus a Get/Set pair for
		// each of twelve properties.
		addMember(l,GetDefaultFontData);
		addMember(l,GetFont);
		addMember(l,SetFont);
		addMember(l,GetFontSize);
		addMember(l,SetFontSize);
		addMember(l,GetFontStyle);
		addMember(l,SetFontStyle);
		addMember(l,GetBestFit);
		addMember(l,SetBestFit);
		addMember(l,GetMinSize);
		addMember(l,SetMinSize);
		addMember(l,GetMaxSize);
		addMember(l,SetMaxSize);
		addMember(l,GetAlignment);
		addMember(l,SetAlignment);
		addMember(l,GetAlignByGeometry);
		addMember(l,SetAlignByGeometry);
		addMember(l,GetRichText);
		addMember(l,SetRichText);
		addMember(l,GetHorizontalOverflow);
		addMember(l,SetHorizontalOverflow);
		addMember(l,GetVerticalOverflow);
		addMember(l,SetVerticalOverflow);
		addMember(l,GetLineSpacing);
		addMember(l,SetLineSpacing);
		// closeTable pairs with openTypeTable and ends the FontData registration.
		closeTable(l);
	}
}
