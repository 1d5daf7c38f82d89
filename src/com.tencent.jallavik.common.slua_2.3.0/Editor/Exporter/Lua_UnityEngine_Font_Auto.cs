/*
 * Exposes UnityEngine.Font to Lua. Each static method is a Lua-callable function: it reads
 * arguments from the Lua stack, calls the matching Font member, pushes results and returns how
 * many values Lua should take. reg adds all fifteen functions to a type table named Font, so it
 * must run before scripts call them. Instance functions fetch their Font from stack slot 1 through
 * checkSelf. Properties appear as Get/Set pairs; dynamic, ascent, lineHeight and fontSize are
 * get-only. Preserve keeps methods from Unity's code stripping, and MonoPInvokeCallback marks them
 * as callable from native code.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Font_Auto : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetOSInstalledFontNames(IntPtr l) {
		try {
			// Slot 1 holds the receiver, so the argument count leaves it out and arguments start
			// at slot 2; this static function needs slot 1 present but never reads it.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				String[] ret = UnityEngine.Font.GetOSInstalledFontNames();
				pushValue(l,ret);
				
				return 1;
			}
		}
		catch(Exception e) {
			// Only the message is logged and zero results are returned, so the exception stops
			// here instead of leaving the callback.
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		// Any argument count without a branch reaches this line and returns no values, with
		// nothing logged.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateDynamicFontFromOSFont(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// The array overload is tested first because matchType only accepts a String[] at slot
			// 2. Example: ({"Sans","Serif"}, 16) takes this branch, while ("Sans", 16) has the
			// same count, fails the match and uses the single-name branch below.
			if(argc == 2 && matchType(l,2,typeof(String[]))){
				String[] a1;
				checkArray(l,2,out a1);
				System.Int32 a2;
				// The size comes from slot 3 in both branches.
				checkType(l,3,out a2);
				UnityEngine.Font ret = UnityEngine.Font.CreateDynamicFontFromOSFont(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			else if(argc == 2){
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				UnityEngine.Font ret = UnityEngine.Font.CreateDynamicFontFromOSFont(a1,a2);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMaxVertsForString(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 1){
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 ret = UnityEngine.Font.GetMaxVertsForString(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMaterial(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				// checkSelf reads the Font from slot 1; if it gives null, the function logs its
				// own name and returns no values instead of dereferencing null.
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("GetMaterial:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				UnityEngine.Material ret=self.material;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMaterial(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 1){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("SetMaterial:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				UnityEngine.Material v;
				// The Material read from slot 2 replaces the font's material as is.
				checkType(l,2,out v);
				self.material=v;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int HasCharacter(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 1){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("HasCharacter:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.Char a1;
				// The character is converted from slot 2, and HasCharacter's boolean is the only
				// result.
				checkType(l,2,out a1);
				System.Boolean ret=self.HasCharacter(a1);
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFontNames(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("GetFontNames:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.String[] ret=self.fontNames;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFontNames(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 1){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("SetFontNames:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.String[] v;
				// checkArray converts the value at slot 2 into a String[] before it is assigned to
				// fontNames.
				checkArray(l,2,out v);
				self.fontNames=v;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCharacterInfo(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// The argument count selects the form: 0 returns the whole characterInfo array, and 2
			// to 4 call GetCharacterInfo for one character.
			if(argc == 0){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("GetCharacterInfo:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				UnityEngine.CharacterInfo[] ret=self.characterInfo;
				pushValue(l,ret);
				return 1;
			}
			else if(argc == 2){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("GetCharacterInfo:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.Char a1;
				checkType(l,2,out a1);
				UnityEngine.CharacterInfo a2;
				System.Boolean ret=self.GetCharacterInfo(a1,out a2);
				pushValue(l,ret);
				// Two results go back: the boolean first, then the CharacterInfo that was filled
				// through the out parameter.
				pushValue(l,a2);
				return 2;
			}
			else if(argc == 3){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("GetCharacterInfo:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.Char a1;
				checkType(l,2,out a1);
				UnityEngine.CharacterInfo a2;
				System.Int32 a3;
				checkType(l,4,out a3);
				System.Boolean ret=self.GetCharacterInfo(a1,out a2,a3);
				pushValue(l,ret);
				pushValue(l,a2);
				return 2;
			}
			else if(argc == 4){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("GetCharacterInfo:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.Char a1;
				checkType(l,2,out a1);
				UnityEngine.CharacterInfo a2;
				System.Int32 a3;
				checkType(l,4,out a3);
				UnityEngine.FontStyle a4;
				// The style is read as an enum from slot 5, after the size in slot 4.
				checkEnum(l,5,out a4);
				System.Boolean ret=self.GetCharacterInfo(a1,out a2,a3,a4);
				pushValue(l,ret);
				pushValue(l,a2);
				return 2;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetCharacterInfo(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 1){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("SetCharacterInfo:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				UnityEngine.CharacterInfo[] v;
				// The table at slot 2 becomes a CharacterInfo[] that replaces the font's
				// characterInfo.
				checkArray(l,2,out v);
				self.characterInfo=v;
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RequestCharactersInTexture(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// The count picks the overload: 1 passes only the characters, 2 adds a size from slot
			// 3, and 3 adds a FontStyle from slot 4. There is no out parameter here, so unlike
			// GetCharacterInfo no slot is skipped.
			if(argc == 1){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("RequestCharactersInTexture:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.String a1;
				checkType(l,2,out a1);
				self.RequestCharactersInTexture(a1);
				return 1;
			}
			else if(argc == 2){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("RequestCharactersInTexture:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				self.RequestCharactersInTexture(a1,a2);
				return 1;
			}
			else if(argc == 3){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("RequestCharactersInTexture:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.String a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				UnityEngine.FontStyle a3;
				checkEnum(l,4,out a3);
				self.RequestCharactersInTexture(a1,a2,a3);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDynamic(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("GetDynamic:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				// This and the next three getters have no Set counterpart registered in reg, so
				// Lua can only read these properties.
				System.Boolean ret=self.dynamic;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAscent(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("GetAscent:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.Int32 ret=self.ascent;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLineHeight(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("GetLineHeight:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.Int32 ret=self.lineHeight;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFontSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if(argc == 0){
				UnityEngine.Font self=(UnityEngine.Font)checkSelf(l);
                if (null == self)
                {
                    KEngine.XLog.LogError("GetFontSize:Can't find UnityEngine.Font!!!");
                    return 0;
                }
				System.Int32 ret=self.fontSize;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			KEngine.XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The table is opened as Font with Object as its parent name. Each addMember between here
		// and closeTable registers one function, so new functions must be added inside that span.
		openTypeTable(l,"Font","Object");
		addMember(l,GetOSInstalledFontNames);
		addMember(l,CreateDynamicFontFromOSFont);
		addMember(l,GetMaxVertsForString);
		addMember(l,GetMaterial);
		addMember(l,SetMaterial);
		addMember(l,HasCharacter);
		addMember(l,GetFontNames);
		addMember(l,SetFontNames);
		addMember(l,GetCharacterInfo);
		addMember(l,SetCharacterInfo);
		addMember(l,RequestCharactersInTexture);
		addMember(l,GetDynamic);
		addMember(l,GetAscent);
		addMember(l,GetLineHeight);
		addMember(l,GetFontSize);
		closeTable(l);
	}
}
