/*
 * Exposes the properties of a Unity TextMesh to Lua scripts through SLua, as pairs of static
 * getter and setter callbacks. Each callback receives the Lua state pointer and checks the stack
 * argument count. It then resolves the TextMesh from stack slot 1 via checkSelf, and either pushes
 * the property value back or reads slot 2 and assigns it. reg builds a Lua type table named
 * TextMesh, naming Component as its parent, and registers every callback as a member of it. The
 * callbacks keep no state of their own, all input and output passes over the Lua stack, and
 * failures are logged through XLog rather than raised as Lua errors.
 */
using System;
using SLua;
using KEngine;
using UnityEngine.Scripting;
/// <summary>
/// Preserve on the class and on each callback keeps Unity's code stripping from removing them,
/// since they are reached only through the delegates handed to addMember in reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_TextMesh_Auto : LuaObject {
	/// <summary>
	/// Marks the method as a native callback of the LuaCSFunction delegate type, so the Lua runtime
	/// can call it directly through the pointer registered in reg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetText(IntPtr l) {
		try {
			// lua_gettop gives the number of values on the stack, which here is the argument
			// count; tm:GetText() puts only the TextMesh there, so the count is 1.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				// checkSelf reads the object in stack slot 1; the cast assumes the Lua value wraps
				// a TextMesh.
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				// Casting to UnityEngine.Object makes the comparison use Unity's overloaded
				// equality, so a destroyed component counts as null as well as a missing
				// reference.
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetText:Can't find UnityEngine.TextMesh!!!");
					// Returning 0 hands Lua no values, so the script receives nil after the error
					// is logged.
					return 0;
				}
				
				string ret=self.text;
				pushValue(l,ret);
				// The return value is the count of results left on the stack; here it is the one
				// string pushed just above.
				return 1;
			}
			
	}
  catch(System.Exception e) {
   // Only the message is logged and the stack trace is dropped; the exception is swallowed, so the
   // Lua caller sees no error and receives no results.
   XLog.LogError(e.Message);
  return 0;
	}
	// Reached when the argument count is not exactly 1, for example tm:GetText(5), which silently
	// returns nothing.
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetText(IntPtr l) {
		// Every setter follows the same shape: self in slot 1, the new value in slot 2, and an
		// argument count of exactly 2, so tm:SetText("hi") has a stack top of 2.
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetText:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				System.String v;
				// checkType converts stack slot 2 into v before any assignment, so if it throws,
				// the catch logs the message and the text keeps its old value.
				checkType(l,2,out v);
				self.text=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	// Any argument count other than 2, such as calling SetText with no value, lands here and
	// leaves the property untouched without logging anything.
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFont(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetFont:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				// The Font reference is pushed as is, so Lua receives whatever the component
				// currently holds.
				UnityEngine.Font ret=self.font;
				pushValue(l,ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFont(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetFont:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				UnityEngine.Font v;
				// The value is read with the generic checkType overload for Font, the same call
				// used for strings, numbers and Color in the other setters.
				checkType(l,2,out v);
				self.font=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFontSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetFontSize:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				// fontSize is an int, so Lua receives a whole number and SetFontSize reads slot 2
				// back as an int.
				int ret=self.fontSize;
				pushValue(l,ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFontSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetFontSize:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				int v;
				checkType(l,2,out v);
				self.fontSize=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetFontStyle(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetFontStyle:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				UnityEngine.FontStyle ret=self.fontStyle;
				// pushEnum pushes the enum as its integer value, so Lua sees a plain number, not a
				// named constant.
				pushEnum(l,(int)ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetFontStyle(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetFontStyle:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				UnityEngine.FontStyle v;
				// checkEnum reads slot 2 back into a FontStyle, so Lua passes the same integer
				// form that GetFontStyle returns.
				checkEnum(l,2,out v);
				self.fontStyle=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetOffsetZ(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetOffsetZ:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				// offsetZ is a float, pushed as a Lua number.
				float ret=self.offsetZ;
				pushValue(l,ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetOffsetZ(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetOffsetZ:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				float v;
				// checkType reads the Lua number in slot 2 into a float before it is assigned to
				// offsetZ.
				checkType(l,2,out v);
				self.offsetZ=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetAlignment(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetAlignment:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				UnityEngine.TextAlignment ret=self.alignment;
				// alignment is pushed through pushEnum as an integer, like fontStyle, and read
				// back with checkEnum in SetAlignment.
				pushEnum(l,(int)ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetAlignment(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetAlignment:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				UnityEngine.TextAlignment v;
				checkEnum(l,2,out v);
				self.alignment=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetAnchor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetAnchor:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				UnityEngine.TextAnchor ret=self.anchor;
				// anchor also travels as its integer value, so scripts compare it against numbers.
				pushEnum(l,(int)ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetAnchor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetAnchor:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				UnityEngine.TextAnchor v;
				checkEnum(l,2,out v);
				self.anchor=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetCharacterSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetCharacterSize:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				// characterSize is a float, returned to Lua as a number.
				float ret=self.characterSize;
				pushValue(l,ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetCharacterSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetCharacterSize:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				float v;
				checkType(l,2,out v);
				self.characterSize=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetLineSpacing(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetLineSpacing:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				// lineSpacing is a float, returned to Lua as a number and read back in
				// SetLineSpacing with the float overload of checkType.
				float ret=self.lineSpacing;
				pushValue(l,ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetLineSpacing(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetLineSpacing:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				float v;
				checkType(l,2,out v);
				self.lineSpacing=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetTabSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetTabSize:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				// tabSize is read here as a float, the same type SetTabSize writes.
				float ret=self.tabSize;
				pushValue(l,ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetTabSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetTabSize:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				float v;
				checkType(l,2,out v);
				self.tabSize=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetRichText(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetRichText:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				// richText is pushed as a Lua boolean.
				bool ret=self.richText;
				pushValue(l,ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetRichText(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetRichText:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				bool v;
				// checkType reads the boolean flag from slot 2 before it is assigned to richText.
				checkType(l,2,out v);
				self.richText=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetColor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("GetColor:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				
				// self.color returns a copy of the Color struct, so changing the pushed value in
				// Lua does not alter the mesh until it is passed back through SetColor.
				UnityEngine.Color ret=self.color;
				pushValue(l,ret);
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetColor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.TextMesh self=(UnityEngine.TextMesh)checkSelf(l);
				if ((UnityEngine.Object)self==null)
				{
					 XLog.LogError("SetColor:Can't find UnityEngine.TextMesh!!!");
					return 0;
				}
				UnityEngine.Color v;
				// The Color is read from slot 2 with checkType, and the whole struct replaces the
				// current color in one assignment.
				checkType(l,2,out v);
				self.color=v;
				return 1;
			}
			
	}
  catch(System.Exception e) {
   XLog.LogError(e.Message);
  return 0;
	}
	return 0;
}
	/// <summary>
	/// Called once per Lua state to make the TextMesh callbacks reachable from scripts.
	/// </summary>
	[Preserve]
	static public void reg(IntPtr l) {
		// openTypeTable starts a table named TextMesh with Component as the parent name, each
		// addMember stores one callback in it, and closeTable finishes it, so every addMember call
		// must stay between those two calls; a new property needs its getter and setter added to
		// this chain to be visible in Lua.
		openTypeTable(l,"TextMesh","Component");addMember(l,GetText);addMember(l,SetText);addMember(l,GetFont);addMember(l,SetFont);addMember(l,GetFontSize);addMember(l,SetFontSize);addMember(l,GetFontStyle);addMember(l,SetFontStyle);addMember(l,GetOffsetZ);addMember(l,SetOffsetZ);addMember(l,GetAlignment);addMember(l,SetAlignment);addMember(l,GetAnchor);addMember(l,SetAnchor);addMember(l,GetCharacterSize);addMember(l,SetCharacterSize);addMember(l,GetLineSpacing);addMember(l,SetLineSpacing);addMember(l,GetTabSize);addMember(l,SetTabSize);addMember(l,GetRichText);addMember(l,SetRichText);addMember(l,GetColor);addMember(l,SetColor);closeTable(l);
	}
}
