/*
 * Lets Lua scripts read and write a SpriteRenderer's sprite, draw mode, size, adaptive threshold,
 * tile mode, color, flips and mask interaction through paired Get and Set functions, which reg
 * installs in a type table that names Renderer as its parent. Each function expects the renderer
 * as stack argument 1 and checks the argument count. It resolves the renderer with checkSelf, then
 * either pushes one property value or stores argument 2 into the property. Enum properties cross
 * as integers through pushEnum and checkEnum. Failures are logged through XLog and end with zero
 * results instead of a Lua error.
 */
using System;
using KEngine;
using UnityEngine;
using SLua;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.PreserveAttribute] //模板 LuaObject
public class Lua_UnityEngine_SpriteRenderer_Auto : LuaObject {

    /// <summary>
    /// Pushes the renderer's current sprite; a call such as r:GetSprite() arrives with one stack
    /// slot, the renderer itself.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int GetSprite(IntPtr l) {
		try {
			// lua_gettop gives how many values the caller passed, so argc counts self plus any
			// extra arguments.
			int argc = LuaDLL.lua_gettop(l);
			// Only the exact count is served: r:GetSprite(x) gives argc 2, skips this block and
			// falls through to return 0 without pushing or logging anything.
			if(argc==1){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				// A null renderer is logged by name and answered with zero results, so the Lua
				// caller receives nothing in place of a sprite.
				if(self==null){
					XLog.LogError("GetSprite:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.Sprite ret=self.sprite;
				pushValue(l,ret);
				// One result is reported because exactly one value was pushed just above.
				return 1;
			}
		}
		catch(Exception e) {
			// Any exception from the lookup or the property read stops here; only its message
			// reaches the log, and Lua sees no results.
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    /// <summary>
    /// Assigns a sprite; r:SetSprite(s) gives argc 2, with the renderer in slot 1 and the new
    /// sprite in slot 2.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int SetSprite(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("SetSprite:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				// checkType reads stack slot 2 and converts it to a Sprite before the assignment
				// on the next line.
				UnityEngine.Sprite v;checkType(l,2,out v);
				self.sprite=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    /// <summary>
    /// Reads drawMode and hands it to Lua as its integer value, not as an enum object.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int GetDrawMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("GetDrawMode:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.SpriteDrawMode ret=self.drawMode;
				// The int cast means Lua gets a plain number it can compare with other numbers.
				pushEnum(l,(int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    /// <summary>
    /// Sets drawMode from the integer in slot 2, the reverse of the push in GetDrawMode.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int SetDrawMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.SpriteRenderer self=(UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("SetDrawMode:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.SpriteDrawMode v; 
				// checkEnum converts slot 2 into SpriteDrawMode, so a number obtained from
				// GetDrawMode can be passed straight back.
				checkEnum(l,2,out v);
				self.drawMode=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    /// <summary>
    /// Returns size as a Vector2 through pushValue.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int GetSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("GetSize:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.Vector2 ret=self.size;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int SetSize(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("SetSize:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.Vector2 v; 
				checkType(l,2,out v);
				self.size=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int GetAdaptiveModeThreshold(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("GetAdaptiveModeThreshold:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				float ret=self.adaptiveModeThreshold;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int SetAdaptiveModeThreshold(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("SetAdaptiveModeThreshold:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				float v;checkType(l,2,out v);
				self.adaptiveModeThreshold=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int GetTileMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("GetTileMode:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.SpriteTileMode ret=self.tileMode;
				pushEnum(l,(int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int SetTileMode(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.SpriteRenderer self=(UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("SetTileMode:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.SpriteTileMode v; 
				checkEnum(l,2,out v);
				self.tileMode=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int GetColor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("GetColor:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.Color ret=self.color;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int SetColor(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("SetColor:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.Color v;checkType(l,2,out v);
				self.color=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int GetFlipX(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("GetFlipX:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				bool ret=self.flipX;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int SetFlipX(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("SetFlipX:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				bool v;checkType(l,2,out v);
				self.flipX=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int GetFlipY(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("GetFlipY:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				bool ret=self.flipY;
				pushValue(l,ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int SetFlipY(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("SetFlipY:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				bool v;checkType(l,2,out v);
				self.flipY=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int GetMaskInteraction(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==1){
				UnityEngine.SpriteRenderer self= (UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("GetMaskInteraction:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.SpriteMaskInteraction ret=self.maskInteraction;
				pushEnum(l,(int)ret);
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]//模板 get_set
	static public int SetMaskInteraction(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				UnityEngine.SpriteRenderer self=(UnityEngine.SpriteRenderer)checkSelf(l);
				if(self==null){
					XLog.LogError("SetMaskInteraction:Can't find UnityEngine.SpriteRenderer!!!");
					return 0;
				}
				UnityEngine.SpriteMaskInteraction v; 
				checkEnum(l,2,out v);
				self.maskInteraction=v;
				return 1;
			}
		}
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    /// <summary>
    /// Opens the type table, adds all 18 accessors, then closes it; each addMember must run between
    /// openTypeTable and closeTable to land in this table.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]//模板 reg
    static public void reg(IntPtr l) {
		// Passes Renderer as the parent type name for the SpriteRenderer table.
		openTypeTable(l,"SpriteRenderer", "Renderer");
		addMember(l, GetSprite);
		addMember(l, SetSprite);
		addMember(l, GetDrawMode);
		addMember(l, SetDrawMode);
		addMember(l, GetSize);
		addMember(l, SetSize);
		addMember(l, GetAdaptiveModeThreshold);
		addMember(l, SetAdaptiveModeThreshold);
		addMember(l, GetTileMode);
		addMember(l, SetTileMode);
		addMember(l, GetColor);
		addMember(l, SetColor);
		addMember(l, GetFlipX);
		addMember(l, SetFlipX);
		addMember(l, GetFlipY);
		addMember(l, SetFlipY);
		addMember(l, GetMaskInteraction);
		addMember(l, SetMaskInteraction);
		closeTable(l);
    }
}
