/*
 * Binds UnityEngine.TextGenerator members to Lua as eighteen static wrapper functions. Every
 * wrapper follows one pattern: it counts the arguments on the Lua stack, not counting the receiver
 * in slot 1, resolves the receiver with checkSelf, reads any arguments from slot 2 onward, calls
 * the TextGenerator member and pushes the result. Property reads are exposed as Get-prefixed
 * functions, and a wrapper's int return value is the number of results handed back to Lua. A null
 * receiver or a caught exception is logged through XLog and gives zero results; an argument count
 * that matches no branch also gives zero results, without a log. reg puts all the wrappers into
 * the Lua type table "TextGenerator".
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SLua;
using KEngine;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_TextGenerator_Auto : SLua.LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as a LuaCSFunction callback that native Lua code can
	/// invoke, which ahead-of-time platforms such as IL2CPP need for static callbacks.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRectExtents(IntPtr l) {
		try {
			// Slot 1 holds the receiver, so subtracting one leaves the real argument count: a Lua
			// call gen:GetRectExtents() has one stack value and gives argc 0.
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				// If checkSelf does not yield a TextGenerator, the failure is logged and 0 is
				// returned, so the Lua caller receives no value.
				if (self==null) {
					XLog.LogError("GetRectExtents:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				UnityEngine.Rect v;
				v=self.rectExtents;
				// The Rect from rectExtents is pushed as the single result.
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached when argc is not 0, for example gen:GetRectExtents(5); nothing is pushed and
		// nothing is logged.
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVertexCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetVertexCount:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Int32 v;
				// vertexCount is pushed as a Lua number.
				v=self.vertexCount;
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVerticesArray(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetVerticesArray:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				UnityEngine.UIVertex[] v;
				// GetVerticesArray returns a UIVertex array, which pushValue passes to Lua as one
				// value.
				v=self.GetVerticesArray();
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCharacterCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetCharacterCount:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Int32 v;
				// characterCount is pushed as a single number result.
				v=self.characterCount;
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCharacterCountVisible(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetCharacterCountVisible:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Int32 v;
				// characterCountVisible is read the same way and pushed as one number.
				v=self.characterCountVisible;
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCharactersArray(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetCharactersArray:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				UnityEngine.UICharInfo[] v;
				// The UICharInfo array from GetCharactersArray is pushed as one value.
				v=self.GetCharactersArray();
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLineCount(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetLineCount:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Int32 v;
				// lineCount is pushed as a single number.
				v=self.lineCount;
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLinesArray(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetLinesArray:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				UnityEngine.UILineInfo[] v;
				// The UILineInfo array from GetLinesArray is pushed as one value.
				v=self.GetLinesArray();
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFontSizeUsedForBestFit(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetFontSizeUsedForBestFit:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Int32 v;
				// The wrapper only reads fontSizeUsedForBestFit; it does not run Populate first,
				// so the value comes from whatever generation last ran on this receiver.
				v=self.fontSizeUsedForBestFit;
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Invalidate(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("Invalidate:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				self.Invalidate();
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCharacters(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// GetCharacters dispatches on argc: with no argument the characters property is pushed
			// as an IList, and with one argument the caller's list is filled instead.
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetCharacters:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Collections.Generic.IList<UnityEngine.UICharInfo> v;
				v=self.characters;
				pushValue(l,v);
				return 1;
			}
			else if(argc==1){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetCharacters:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Collections.Generic.List<UnityEngine.UICharInfo> a1;
				// checkType converts the Lua value in slot 2 into a List<UICharInfo>;
				// TextGenerator.GetCharacters writes into that list, so the caller must pass a
				// list object.
				checkType(l,2,out a1);
				self.GetCharacters(a1);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLines(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// GetLines uses the same two forms: argc 0 pushes the lines property, and argc 1 fills
			// the List<UILineInfo> the caller passed in slot 2.
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetLines:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Collections.Generic.IList<UnityEngine.UILineInfo> v;
				v=self.lines;
				pushValue(l,v);
				return 1;
			}
			else if(argc==1){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetLines:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Collections.Generic.List<UnityEngine.UILineInfo> a1;
				checkType(l,2,out a1);
				self.GetLines(a1);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVertices(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Only the one-argument list-filling form is bound here; the verts property is reached
			// through GetVerts, and a call with no argument falls through to return 0.
			if(argc==1){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetVertices:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Collections.Generic.List<UnityEngine.UIVertex> a1;
				checkType(l,2,out a1);
				self.GetVertices(a1);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPreferredWidth(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// argc 2 matches gen:GetPreferredWidth(text, settings): text is read from slot 2 and
			// the settings from slot 3.
			if(argc==2){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetPreferredWidth:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.TextGenerationSettings a2;
				// TextGenerationSettings is a struct, so it is read with checkValueType, while the
				// string in slot 2 uses checkType.
				checkValueType(l,3,out a2);
				System.Single v;
				// The float width is pushed as one number result.
				v=self.GetPreferredWidth(a1,a2);
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPreferredHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Mirrors GetPreferredWidth with the same slot layout and pushes the preferred height
			// as a float.
			if(argc==2){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetPreferredHeight:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.TextGenerationSettings a2;
				checkValueType(l,3,out a2);
				System.Single v;
				v=self.GetPreferredHeight(a1,a2);
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PopulateWithErrors(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Three arguments: text in slot 2, settings in slot 3 and a GameObject in slot 4, read
			// with the generic checkType overload.
			if(argc==3){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("PopulateWithErrors:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.TextGenerationSettings a2;
				checkValueType(l,3,out a2);
				UnityEngine.GameObject a3;
				checkType<UnityEngine.GameObject>(l,4,out a3);
				System.Boolean v;
				// The bool returned by PopulateWithErrors is pushed as the single result.
				v=self.PopulateWithErrors(a1,a2,a3);
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Populate(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Populate reads the same text and settings slots as GetPreferredWidth and pushes the
			// bool it returns.
			if(argc==2){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("Populate:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.TextGenerationSettings a2;
				checkValueType(l,3,out a2);
				System.Boolean v;
				v=self.Populate(a1,a2);
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetVerts(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l)-1;
			// Pushes the verts property as an IList of UIVertex, the zero-argument counterpart to
			// GetVertices.
			if(argc==0){
				UnityEngine.TextGenerator self = (UnityEngine.TextGenerator)checkSelf(l);
				if (self==null) {
					XLog.LogError("GetVerts:Can't find UnityEngine.TextGenerator!!!");	return 0;
				}
				System.Collections.Generic.IList<UnityEngine.UIVertex> v;
				v=self.verts;
				pushValue(l,v);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l,"TextGenerator",string.Empty);
		addMember(l,GetRectExtents);
		addMember(l,GetVertexCount);
		addMember(l,GetVerticesArray);
		addMember(l,GetCharacterCount);
		addMember(l,GetCharacterCountVisible);
		addMember(l,GetCharactersArray);
		addMember(l,GetLineCount);
		addMember(l,GetLinesArray);
		addMember(l,GetFontSizeUsedForBestFit);
		addMember(l,Invalidate);
		addMember(l,GetCharacters);
		addMember(l,GetLines);
		addMember(l,GetVertices);
		addMember(l,GetPreferredWidth);
		addMember(l,GetPreferredHeight);
		addMember(l,PopulateWithErrors);
		addMember(l,Populate);
		addMember(l,GetVerts);
		closeTable(l);
	}
}
