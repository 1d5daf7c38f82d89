/*
 * Lets Lua set pointer callbacks on a ClickGraphic, registered with Graphic as its base name. The
 * four setters, for down, up, drag and click, share one shape. Each takes exactly one argument,
 * converts the Lua value in slot 2 into a ClickGraphic.PointerCallBack delegate, and hands it to
 * the matching C# setter. None pushes a result, and a wrong count, a missing component or an
 * exception each return 0.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_ClickGraphic_AutoEX : LuaObject
{
	public Lua_ClickGraphic_AutoEX() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetDownCallBack(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				ClickGraphic self = (ClickGraphic)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetDownCallBack:Can't find ClickGraphic!!!");
					return 0;
				}
				ClickGraphic.PointerCallBack arg0;
				// checkDelegate wraps the Lua value as the PointerCallBack delegate type that
				// ClickGraphic declares, so Lua code never has to build the C# delegate itself.
				LuaDelegation.checkDelegate(l,2,out arg0);
				self.SetDownCallBack(arg0);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetUpCallBack(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				ClickGraphic self = (ClickGraphic)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetUpCallBack:Can't find ClickGraphic!!!");
					return 0;
				}
				ClickGraphic.PointerCallBack arg0;
				LuaDelegation.checkDelegate(l,2,out arg0);
				// This uses the same conversion as the down handler; the wrappers differ only in
				// which ClickGraphic setter receives the delegate.
				self.SetUpCallBack(arg0);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetDragCallBack(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				ClickGraphic self = (ClickGraphic)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetDragCallBack:Can't find ClickGraphic!!!");
					return 0;
				}
				ClickGraphic.PointerCallBack arg0;
				LuaDelegation.checkDelegate(l,2,out arg0);
				self.SetDragCallBack(arg0);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetClickCallBack(IntPtr l) {
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				ClickGraphic self = (ClickGraphic)checkSelf(l);
				if(self==null)
				{
					XLog.LogError("SetClickCallBack:Can't find ClickGraphic!!!");
					return 0;
				}
				ClickGraphic.PointerCallBack arg0;
				LuaDelegation.checkDelegate(l,2,out arg0);
				self.SetClickCallBack(arg0);
				return 1;
			}
		}
		catch(Exception ex)
		{
			XLog.LogError(ex.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// The base name Graphic differs from the MonoBehaviour used by the other component
		// bindings in this set.
		openTypeTable(l,"ClickGraphic","Graphic");
		addMember(l,SetDownCallBack);
		addMember(l,SetUpCallBack);
		addMember(l,SetDragCallBack);
		addMember(l,SetClickCallBack);
		closeTable(l);
	}
}
