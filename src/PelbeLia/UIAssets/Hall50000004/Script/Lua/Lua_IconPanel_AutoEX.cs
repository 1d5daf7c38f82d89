/*
 * Exposes IconPanel instance methods to Lua through SLua, with reg building an IconPanel type
 * table parented to MonoBehaviour. Each wrapper resolves the target panel from stack slot 1 via
 * checkSelf, reads the arguments from index 2 upward and calls the matching IconPanel method.
 * SetIconNode chooses among four overloads by argument count, and three wrappers turn Lua
 * functions into IconPanel.IconCallback delegates. A null panel, an unmatched count or an
 * exception ends a wrapper with a return of 0.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.PreserveAttribute()]
public class Lua_IconPanel_AutoEX : LuaObject{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetIconChildNode(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 4 ) { 
			   // checkSelf reads the object in slot 1, which holds the panel when Lua uses
			   // method-call syntax; if it is null, the wrapper name is logged and the call is
			   // skipped.
			   IconPanel self=(IconPanel)checkSelf(l);
			   if(self==null){ 
				   XLog.LogError("SetIconChildNode:Can't find IconPanel!!!");
				  return 0;
			  } 
			  System.String arg0;
			  checkType(l,2,out arg0);
			  UnityEngine.Sprite arg1;
			  // The sprite is read with the generic checkType for UnityEngine.Sprite, and the two
			  // Vector2 values come from indices 4 and 5.
			  checkType<UnityEngine.Sprite>(l,3,out arg1);
			  UnityEngine.Vector2 arg2;
			  checkType(l,4,out arg2);
			  UnityEngine.Vector2 arg3;
			  checkType(l,5,out arg3);
				self.SetIconChildNode(arg0,arg1,arg2,arg3);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetIconNode(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 // SetIconNode dispatches on argc. A count of 2 passes a name and sprite, 3 adds a
			 // callback, 6 adds four floats, and 7 adds four floats plus a callback. Example:
			 // panel:SetIconNode(name, sprite, cb) leaves 4 stack slots, so argc is 3 and the
			 // callback branch runs. Counts of 4 or 5 match no branch and return 0.
			 if( argc == 2 ) { 
			   IconPanel self=(IconPanel)checkSelf(l);
			   if(self==null){ 
				   XLog.LogError("SetIconNode:Can't find IconPanel!!!");
				  return 0;
			  } 
			  System.String arg0;
			  checkType(l,2,out arg0);
			  UnityEngine.Sprite arg1;
			  checkType<UnityEngine.Sprite>(l,3,out arg1);
				self.SetIconNode(arg0,arg1);
				return 1;
			 }
			if( argc == 3 ){
			   IconPanel self=(IconPanel)checkSelf(l);
			   if(self==null){ 
				   XLog.LogError("SetIconNode:Can't find IconPanel!!!");
				  return 0;
			  } 
			  System.String arg0;
			  checkType(l,2,out arg0);
			  UnityEngine.Sprite arg1;
			  checkType<UnityEngine.Sprite>(l,3,out arg1);
			  IconPanel.IconCallback arg2;
			 // checkDelegate turns the Lua value at index 4 into an IconPanel.IconCallback, so
			 // IconPanel can call back into Lua.
			 LuaDelegation.checkDelegate(l,4,out arg2);
				self.SetIconNode(arg0,arg1,arg2);
				return 1;
			 }
			if( argc == 6 ){
			   IconPanel self=(IconPanel)checkSelf(l);
			   if(self==null){ 
				   XLog.LogError("SetIconNode:Can't find IconPanel!!!");
				  return 0;
			  } 
			  System.String arg0;
			  checkType(l,2,out arg0);
			  UnityEngine.Sprite arg1;
			  checkType<UnityEngine.Sprite>(l,3,out arg1);
			  System.Single arg2;
			  // The four floats are read from indices 4 to 7 in order and passed as arg2 through
			  // arg5.
			  checkType(l,4,out arg2);
			  System.Single arg3;
			  checkType(l,5,out arg3);
			  System.Single arg4;
			  checkType(l,6,out arg4);
			  System.Single arg5;
			  checkType(l,7,out arg5);
				self.SetIconNode(arg0,arg1,arg2,arg3,arg4,arg5);
				return 1;
			 }
			if( argc == 7 ){
			   IconPanel self=(IconPanel)checkSelf(l);
			   if(self==null){ 
				   XLog.LogError("SetIconNode:Can't find IconPanel!!!");
				  return 0;
			  } 
			  System.String arg0;
			  checkType(l,2,out arg0);
			  UnityEngine.Sprite arg1;
			  checkType<UnityEngine.Sprite>(l,3,out arg1);
			  System.Single arg2;
			  checkType(l,4,out arg2);
			  System.Single arg3;
			  checkType(l,5,out arg3);
			  System.Single arg4;
			  checkType(l,6,out arg4);
			  System.Single arg5;
			  checkType(l,7,out arg5);
			  IconPanel.IconCallback arg6;
			 // The callback sits after the four floats at index 8, the last slot of a 7-argument
			 // call.
			 LuaDelegation.checkDelegate(l,8,out arg6);
				self.SetIconNode(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetIconCallback(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 2 ) { 
			   IconPanel self=(IconPanel)checkSelf(l);
			   if(self==null){ 
				   XLog.LogError("SetIconCallback:Can't find IconPanel!!!");
				  return 0;
			  } 
			  System.String arg0;
			  checkType(l,2,out arg0);
			  IconPanel.IconCallback arg1;
			 // The callback is read from index 3 and paired with the name string from index 2.
			 LuaDelegation.checkDelegate(l,3,out arg1);
				self.SetIconCallback(arg0,arg1);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetIconSize(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 3 ) { 
			   IconPanel self=(IconPanel)checkSelf(l);
			   if(self==null){ 
				   XLog.LogError("SetIconSize:Can't find IconPanel!!!");
				  return 0;
			  } 
			  System.String arg0;
			  checkType(l,2,out arg0);
			  System.Single arg1;
			  // The name comes from index 2 and the two floats from indices 3 and 4, forwarded in
			  // that order.
			  checkType(l,3,out arg1);
			  System.Single arg2;
			  checkType(l,4,out arg2);
				self.SetIconSize(arg0,arg1,arg2);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetIconPosition(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 3 ) { 
			   IconPanel self=(IconPanel)checkSelf(l);
			   if(self==null){ 
				   XLog.LogError("SetIconPosition:Can't find IconPanel!!!");
				  return 0;
			  } 
			  System.String arg0;
			  checkType(l,2,out arg0);
			  System.Single arg1;
			  checkType(l,3,out arg1);
			  System.Single arg2;
			  checkType(l,4,out arg2);
				self.SetIconPosition(arg0,arg1,arg2);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetPanelCallback(IntPtr l) {
		 try{
			int argc = LuaDLL.lua_gettop(l)-1;
			 if( argc == 1 ) { 
			   IconPanel self=(IconPanel)checkSelf(l);
			   if(self==null){ 
				   XLog.LogError("SetPanelCallback:Can't find IconPanel!!!");
				  return 0;
			  } 
			  IconPanel.IconCallback arg0;
			 // SetPanelCallback takes a single callback at index 2, so argc must be exactly 1.
			 LuaDelegation.checkDelegate(l,2,out arg0);
				self.SetPanelCallback(arg0);
				return 1;
			 }
		}catch(Exception e) { 
			 XLog.LogError(e.Message);
			 return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.PreserveAttribute()]
	static public void reg(IntPtr l) {
		// Opens the IconPanel table with MonoBehaviour as its parent; the six wrappers added
		// before closeTable are what this table exposes to Lua.
		openTypeTable(l,"IconPanel","MonoBehaviour");
		addMember(l,SetIconChildNode);
		addMember(l,SetIconNode);
		addMember(l,SetIconCallback);
		addMember(l,SetIconSize);
		addMember(l,SetIconPosition);
		addMember(l,SetPanelCallback);
		closeTable(l);
	}
}
