/*
 * Exposes an InlineSpriteText component to Lua. reg builds a Lua type table named
 * InlineSpriteText, with parent type Text, and fills it with the static wrappers below. Each
 * wrapper reads its target object from stack slot 1 and requires an exact argument count. It
 * converts the arguments by position from index 2 onward, calls the component and pushes any
 * result. Exceptions are caught and logged instead of being raised in Lua, so a failed call hands
 * back no values.
 */
using System;



/// <summary>
/// PreserveAttribute keeps Unity's managed code stripping from removing this class and its members,
/// even when no C# code calls them directly.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_InlineSpriteText_AutoEX : SLua.LuaObject {
	public Lua_InlineSpriteText_AutoEX() {}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code, which ahead-of-time
	/// platforms need when the Lua runtime invokes it through a function pointer. The returned int
	/// is the number of values handed back to the Lua caller.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetText(System.IntPtr l) {
		try {
			// Slot 1 holds the object the method is called on, so num counts only the real
			// arguments. A Lua call obj:GetText() fills one slot, which gives num = 0.
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// Any other argument count skips the call and falls through to the final return 0,
			// without logging anything.
			if(num == 0) {
				// checkSelf reads slot 1. If that value is not an InlineSpriteText, the cast
				// throws and the catch below logs it.
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
				// A null object is logged together with the method name, so the failing binding
				// can be traced, and no value is returned.
				if (null == self){
				   KEngine.XLog.LogError("GetText:Can't find InlineSpriteText!!!");
				   return 0;
				}
				System.String v = self.text;
				SLua.LuaObject.pushValue(l, v);
				return 1;
			}
		}
		catch(Exception e) {
			// Only the exception message is logged and the exception is not rethrown, so the Lua
			// script sees an empty result rather than an error.
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetText(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// obj:SetText("hi") fills two slots, so num is 1 and the string is read from index 2.
			if(num == 1) {
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetText:Can't find InlineSpriteText!!!");
				   return 0;
				}
				System.String arg0 = null;
				SLua.LuaObject.checkType(l, 2, out arg0);
				self.text = arg0;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetPreferredWidth(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// Like GetText, this takes no arguments and pushes a single Single value read from the
			// component.
			if(num == 0) {
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("GetPreferredWidth:Can't find InlineSpriteText!!!");
				   return 0;
				}
				System.Single v = self.preferredWidth;
				SLua.LuaObject.pushValue(l, v);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetPreferredHeight(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("GetPreferredHeight:Can't find InlineSpriteText!!!");
				   return 0;
				}
				System.Single v = self.preferredHeight;
				SLua.LuaObject.pushValue(l, v);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int ClearInlineSprite(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("ClearInlineSprite:Can't find InlineSpriteText!!!");
				   return 0;
				}
				self.ClearInlineSprite();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int getOutPutEx(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 0) {
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("getOutPutEx:Can't find InlineSpriteText!!!");
				   return 0;
				}
    
					self.getOutPutEx();
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Raycast(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// obj:Raycast(point, camera) fills three slots. The Vector2 is converted from index 2
			// and the Camera from index 3.
			if(num == 2) {
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("Raycast:Can't find InlineSpriteText!!!");
				   return 0;
				}
				UnityEngine.Vector2 arg0 = new UnityEngine.Vector2();
				SLua.LuaObject.checkType(l, 2, out arg0);
				UnityEngine.Camera arg1 = null;
				SLua.LuaObject.checkType<UnityEngine.Camera>(l, 3, out arg1);
				// Calls Raycast through the Graphic type with the screen point and camera, then
				// pushes the bool hit result back to Lua.
				System.Boolean v = ((UnityEngine.UI.Graphic)self).Raycast(arg0, arg1);
				SLua.LuaObject.pushValue(l, v);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetHrefCallBack(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 1) {
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
                if (null == self)
                {
                   KEngine.XLog.LogError("SetHrefCallBack:Can't find InlineSpriteText!!!");
                   return 0;
                }
				InlineSpriteText.HrefCallBack arg0 = null;
				// checkDelegate turns the Lua value at index 2 into an
				// InlineSpriteText.HrefCallBack delegate; when the component invokes that
				// delegate, the Lua function is called.
				SLua.LuaDelegation.checkDelegate(l, 2, out arg0);
				self.SetHrefCallBack(arg0);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetOnPopulateMeshCallBack(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 1) {
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetOnPopulateMeshCallBack:Can't find InlineSpriteText!!!");
				   return 0;
				}
				InlineSpriteText.PopulateMeshCallBack arg0 = null;
				// Same conversion as SetHrefCallBack, this time producing an
				// InlineSpriteText.PopulateMeshCallBack from the Lua value at index 2.
				SLua.LuaDelegation.checkDelegate(l, 2, out arg0);
				self.SetOnPopulateMeshCallBack(arg0);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetEmotionSizeStyle(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			// Exactly four arguments are needed, at indices 2 to 5: a Vector2, an Int32, a Single
			// and a second Vector2. They are passed on in that order, so swapping positions in Lua
			// changes their meaning or fails conversion.
			if(num == 4) {
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetEmotionSizeStyle:Can't find InlineSpriteText!!!");
				   return 0;
				}
				UnityEngine.Vector2 arg0 = new UnityEngine.Vector2();
				SLua.LuaObject.checkType(l, 2, out arg0);
				System.Int32 arg1 = 0;
				SLua.LuaObject.checkType(l, 3, out arg1);
				System.Single arg2 = 0;
				SLua.LuaObject.checkType(l, 4, out arg2);
				UnityEngine.Vector2 arg3 = new UnityEngine.Vector2();
				SLua.LuaObject.checkType(l, 5, out arg3);
				self.SetEmotionSizeStyle(arg0, arg1, arg2, arg3);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetIsReRayCast(System.IntPtr l) {
		try {
			int num = SLua.LuaDLL.lua_gettop(l) - 1;
			if(num == 1) {
				InlineSpriteText self = (InlineSpriteText)SLua.LuaObject.checkSelf(l);
				if (null == self){
				   KEngine.XLog.LogError("SetIsReRayCast:Can't find InlineSpriteText!!!");
				   return 0;
				}
				System.Boolean arg0 = false;
				// The Lua value at index 2 is converted to a bool before it reaches the component.
				SLua.LuaObject.checkType(l, 2, out arg0);
				self.SetIsReRayCast(arg0);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
        }
		
		return 0;
	}

	
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(System.IntPtr l) {
		// Opens the table for the Lua type InlineSpriteText with parent type Text. Every addMember
		// call must come between this and closeTable to land in that table.
		SLua.LuaObject.openTypeTable(l,"InlineSpriteText","Text");
		// addMember stores each wrapper under its C# method name, so renaming a wrapper changes
		// the name that Lua scripts must call.
		SLua.LuaObject.addMember(l,GetText);
		SLua.LuaObject.addMember(l,SetText);
		SLua.LuaObject.addMember(l,GetPreferredWidth);
		SLua.LuaObject.addMember(l,GetPreferredHeight);
		SLua.LuaObject.addMember(l,ClearInlineSprite);
		SLua.LuaObject.addMember(l,getOutPutEx);
		SLua.LuaObject.addMember(l,Raycast);
		SLua.LuaObject.addMember(l,SetHrefCallBack);
		SLua.LuaObject.addMember(l,SetOnPopulateMeshCallBack);
		SLua.LuaObject.addMember(l,SetEmotionSizeStyle);
		SLua.LuaObject.addMember(l,SetIsReRayCast);
		SLua.LuaObject.closeTable(l);
	}
}
