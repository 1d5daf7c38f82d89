/*
 * Exposes UnityEngine.UI.LayoutElement to Lua scripts through SLua. reg builds a type table named
 * LayoutElement, parented to UIBehaviour, and fills it with static callbacks. Each callback checks
 * the Lua stack, takes the component from stack slot 1 through checkSelf, and then pushes a
 * property value, assigns a value read from slot 2, or runs a layout calculation. All callbacks
 * share one pattern: a strict argument count, a null check on self that logs and returns 0, and a
 * catch that logs the exception message and returns 0. reg must run on a Lua state before scripts
 * in it can reach any of these members.
 */
using System;
using SLua;
using UnityEngine;
using KEngine;
/// <summary>
/// Unity's PreserveAttribute keeps this class and its members from being removed by managed code
/// stripping.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_UI_LayoutElement_Auto : LuaObject {
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// openTypeTable starts the table that every addMember below writes into, and closeTable
		// ends it, so each registration must sit between those two calls.
		LuaObject.openTypeTable(l,"LayoutElement","UIBehaviour");
		// Getters and setters are registered as separate functions, so Lua reads a value with a
		// call such as GetMinWidth() and writes it with SetMinWidth(value).
		LuaObject.addMember(l,GetIgnoreLayout);
		LuaObject.addMember(l,SetIgnoreLayout);
		LuaObject.addMember(l,CalculateLayoutInputHorizontal);
		LuaObject.addMember(l,CalculateLayoutInputVertical);
		LuaObject.addMember(l,GetMinWidth);
		LuaObject.addMember(l,SetMinWidth);
		LuaObject.addMember(l,GetMinHeight);
		LuaObject.addMember(l,SetMinHeight);
		LuaObject.addMember(l,GetPreferredWidth);
		LuaObject.addMember(l,SetPreferredWidth);
		LuaObject.addMember(l,GetPreferredHeight);
		LuaObject.addMember(l,SetPreferredHeight);
		LuaObject.addMember(l,GetFlexibleWidth);
		LuaObject.addMember(l,SetFlexibleWidth);
		LuaObject.addMember(l,GetFlexibleHeight);
		LuaObject.addMember(l,SetFlexibleHeight);
		LuaObject.addMember(l,GetLayoutPriority);
		LuaObject.addMember(l,SetLayoutPriority);
		LuaObject.closeTable(l);
	}
	
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code under ahead-of-time builds
	/// such as IL2CPP, which the Lua runtime needs in order to invoke it as a LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetIgnoreLayout(IntPtr l) {
		try {
			// Slot 1 holds the object the method is called on, so argc counts only the arguments
			// after it; obj:GetIgnoreLayout() gives a top of 1 and argc 0.
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Any other argument count skips this block and reaches the final return 0, so Lua
			// receives no result and no error is raised.
			if (argc == 0) {
				// If slot 1 holds something other than a LayoutElement, the cast throws and the
				// catch below logs the message.
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				// Because self is typed as a Unity object, Unity's overloaded == also treats a
				// destroyed component as null, so such calls log and return nothing.
				if (self == null)
				{
					XLog.LogError("GetIgnoreLayout:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				bool ret = self.ignoreLayout;
				// pushValue leaves the bool on top of the stack, and returning 1 tells Lua to take
				// that one value as the result.
				LuaObject.pushValue(l,ret);
				return 1;
			}
		} catch(Exception e) {
			// The exception stops here: only its message is logged, and 0 tells Lua that no values
			// were returned.
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetIgnoreLayout(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// A setter needs exactly one value after self; obj:SetIgnoreLayout(true) gives a top
			// of 2 and argc 1.
			if (argc == 1) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetIgnoreLayout:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				System.Boolean arg0;
				// checkType reads stack index 2, the first argument after self, into arg0 before
				// it is assigned.
				LuaObject.checkType(l,2,out arg0);
				self.ignoreLayout = arg0;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CalculateLayoutInputHorizontal(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("CalculateLayoutInputHorizontal:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				// Runs the component's own horizontal layout calculation; nothing is pushed onto
				// the stack.
				self.CalculateLayoutInputHorizontal();
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CalculateLayoutInputVertical(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("CalculateLayoutInputVertical:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				// Same as the horizontal case, but for the vertical axis, and also with no values
				// pushed.
				self.CalculateLayoutInputVertical();
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetMinWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetMinWidth:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				// The float reaches Lua as an ordinary Lua number.
				float ret = self.minWidth;
				LuaObject.pushValue(l,ret);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetMinWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetMinWidth:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				System.Single arg0;
				// The Lua number at index 2 is read as a Single before it is stored in minWidth.
				LuaObject.checkType(l,2,out arg0);
				self.minWidth = arg0;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetMinHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				// Same self lookup as in the other members; a null or destroyed component is
				// logged under this method's name.
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetMinHeight:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				float ret = self.minHeight;
				LuaObject.pushValue(l,ret);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetMinHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetMinHeight:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				System.Single arg0;
				// The argument is read as a Single, so a Lua number here is stored in minHeight as
				// a float.
				LuaObject.checkType(l,2,out arg0);
				self.minHeight = arg0;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetPreferredWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetPreferredWidth:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				// Reads the preferredWidth property and pushes it as a single result.
				float ret = self.preferredWidth;
				LuaObject.pushValue(l,ret);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetPreferredWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetPreferredWidth:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				System.Single arg0;
				// The value at index 2 becomes preferredWidth, with no range check made here.
				LuaObject.checkType(l,2,out arg0);
				self.preferredWidth = arg0;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetPreferredHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetPreferredHeight:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				// Reads the preferredHeight property and pushes it as a single result.
				float ret = self.preferredHeight;
				LuaObject.pushValue(l,ret);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetPreferredHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetPreferredHeight:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				System.Single arg0;
				// The value at index 2 becomes preferredHeight, with no range check made here.
				LuaObject.checkType(l,2,out arg0);
				self.preferredHeight = arg0;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetFlexibleWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetFlexibleWidth:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				// Reads the flexibleWidth property and pushes it as a single result.
				float ret = self.flexibleWidth;
				LuaObject.pushValue(l,ret);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetFlexibleWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetFlexibleWidth:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				System.Single arg0;
				// The value at index 2 becomes flexibleWidth, with no range check made here.
				LuaObject.checkType(l,2,out arg0);
				self.flexibleWidth = arg0;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetFlexibleHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetFlexibleHeight:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				// Reads the flexibleHeight property and pushes it as a single result.
				float ret = self.flexibleHeight;
				LuaObject.pushValue(l,ret);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetFlexibleHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetFlexibleHeight:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				System.Single arg0;
				// The value at index 2 becomes flexibleHeight, with no range check made here.
				LuaObject.checkType(l,2,out arg0);
				self.flexibleHeight = arg0;
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetLayoutPriority(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("GetLayoutPriority:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				// layoutPriority is the only integer property in this table; it is pushed to Lua
				// as an int.
				int ret = self.layoutPriority;
				LuaObject.pushValue(l,ret);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetLayoutPriority(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				UnityEngine.UI.LayoutElement self = (UnityEngine.UI.LayoutElement)LuaObject.checkSelf(l);
				if (self == null)
				{
					XLog.LogError("SetLayoutPriority:Can't find UnityEngine.UI.LayoutElement!!!");
					return 0;
				}
				System.Int32 arg0;
				// Unlike the float setters, this one reads index 2 as an Int32 before storing it
				// in layoutPriority.
				LuaObject.checkType(l,2,out arg0);
				self.layoutPriority = arg0;
				return 1;
			}
		} catch(Exception e) {
			// As in every callback here, a failure is logged by message only, and the Lua caller
			// gets no values back.
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	
}
