/*
 * Exposes UnityEngine.Animation to Lua scripts through SLua. Each static function here is called
 * from Lua as a C function and works the same way: it reads the Animation at stack index 1 as
 * self, treats the remaining stack slots as arguments, forwards them to the matching Animation
 * property or overload, and pushes any result back. Properties are split into Get/Set method pairs
 * instead of Lua fields. reg builds the Lua type table named Animation, with Behaviour as its
 * parent, and installs every function into it, so it has to run on a Lua state before scripts call
 * these members. A null self or a thrown exception is logged through XLog, and the function
 * returns zero results.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using KEngine;
using UnityEngine;

// 请注意：该类为自动生成，可反复生成，请不要修改该类内容
[global::UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_Animation_Auto : SLua.LuaObject 
{
	#region GetClip
	static private SLua.LuaCSFunction cachedGetClip;
	/// <summary>
	/// Lua entry point for reading the default clip or looking a clip up by name.
	/// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a callback
	/// when the runtime compiles ahead of time. The Preserve attribute keeps Unity's managed code
	/// stripping from removing it.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetClip(System.IntPtr l)
	{
		// The try covers the whole dispatch. An argument count with no matching branch reaches the
		// final else and returns zero results without logging anything, so a wrong-arity call from
		// Lua fails silently.
		try {
            // Self occupies stack index 1 in a colon call, so the argument count is the stack top
            // minus one. For example, anim:GetClip() leaves a top of 1, giving 0, and
            // anim:GetClip("run") leaves a top of 2, giving 1. Branches are chosen by this count
            // alone; argument types are not inspected.
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			// With no arguments, the component's default clip property is returned.
			if (nCount == 0)
			{
				// checkSelf reads the object at stack index 1. If it is not an Animation, the
				// explicit cast throws, and the catch below turns that into a logged message and
				// zero results.
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				// Unity overloads == for UnityEngine.Object, so a destroyed component also
				// compares equal to null here. It takes this early exit, and Lua receives no
				// return values.
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetClip:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.AnimationClip kResult = kSelf.clip;
	
				// The upcast only decides which pushValue overload the compiler binds. One value
				// is pushed, which matches the returned count of 1.
				SLua.LuaObject.pushValue(l, (UnityEngine.Object)kResult);
				return 1;
			}
			else if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetClip:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				// Arguments start at stack index 2, right after self. This one is read as the clip
				// name passed to GetClip.
				SLua.LuaObject.checkType(l, 2, out arg0);
				UnityEngine.AnimationClip kResult = kSelf.GetClip(arg0);
	
				SLua.LuaObject.pushValue(l, (UnityEngine.Object)kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			// Any exception from argument reading or from the Unity call ends up here. Only the
			// message text is logged (the stack trace is not passed on), and Lua receives zero
			// results instead of a raised Lua error.
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region SetClip
	static private SLua.LuaCSFunction cachedSetClip;
	/// <summary>
	/// Writes the default clip. Lua calls it as anim:SetClip(clip) with exactly one argument; any
	/// other count leaves the component untouched.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetClip(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("SetClip:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.AnimationClip arg0;
				// The generic checkType reads stack index 2 as an AnimationClip, the same type
				// GetClip returns.
				SLua.LuaObject.checkType<UnityEngine.AnimationClip>(l, 2, out arg0);
				// This is the clip that the no-argument forms of Play and GetClip use.
				kSelf.clip = arg0;
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region GetPlayAutomatically
	static private SLua.LuaCSFunction cachedGetPlayAutomatically;
	/// <summary>
	/// Reads whether the component plays its default clip on its own at start. It takes no
	/// arguments and pushes one boolean.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetPlayAutomatically(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetPlayAutomatically:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				bool kResult = kSelf.playAutomatically;
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region SetPlayAutomatically
	static private SLua.LuaCSFunction cachedSetPlayAutomatically;
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetPlayAutomatically(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("SetPlayAutomatically:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				bool arg0;
				// The bool overload of checkType reads stack index 2 as a Lua boolean before it is
				// assigned.
				SLua.LuaObject.checkType(l, 2, out arg0);
				kSelf.playAutomatically = arg0;
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region GetWrapMode
	static private SLua.LuaCSFunction cachedGetWrapMode;
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetWrapMode(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetWrapMode:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.WrapMode kResult = kSelf.wrapMode;
	
				// Enums cross to Lua as integers: the WrapMode is cast to int and pushed with
				// pushEnum. Lua code therefore sees the enum's numeric value, not its name.
				SLua.LuaObject.pushEnum(l, (int)kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region SetWrapMode
	static private SLua.LuaCSFunction cachedSetWrapMode;
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetWrapMode(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("SetWrapMode:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.WrapMode arg0;
				// checkEnum reads stack index 2 back into a WrapMode. It is the inverse direction
				// of the int that GetWrapMode pushes.
				SLua.LuaObject.checkEnum<UnityEngine.WrapMode>(l, 2, out arg0);
				kSelf.wrapMode = arg0;
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region Stop
	static private SLua.LuaCSFunction cachedStop;
	/// <summary>
	/// Two forms, chosen by count: anim:Stop() calls the parameterless Stop, which stops every
	/// state on the component. anim:Stop(name) stops only the state with that name.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Stop(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Stop:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				kSelf.Stop();
				return 1;
			}
			else if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Stop:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				// The name is read from stack index 2 and selects the string overload of Stop.
				SLua.LuaObject.checkType(l, 2, out arg0);
				kSelf.Stop(arg0);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region Rewind
	static private SLua.LuaCSFunction cachedRewind;
	/// <summary>
	/// Mirrors Stop. With no arguments every state is rewound; with one string argument only the
	/// named state is.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Rewind(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Rewind:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				kSelf.Rewind();
				return 1;
			}
			else if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Rewind:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				kSelf.Rewind(arg0);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region Sample
	static private SLua.LuaCSFunction cachedSample;
	/// <summary>
	/// Only the parameterless Sample is bound. Passing any argument skips the call and returns zero
	/// results.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Sample(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Sample:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				kSelf.Sample();
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region GetIsPlaying
	static private SLua.LuaCSFunction cachedGetIsPlaying;
	/// <summary>
	/// Reads the isPlaying property and takes no arguments. IsPlaying below takes a state name
	/// instead, so the two Lua names map to different Animation members.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetIsPlaying(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetIsPlaying:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				bool kResult = kSelf.isPlaying;
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region IsPlaying
	static private SLua.LuaCSFunction cachedIsPlaying;
	/// <summary>
	/// Asks whether one named state is playing. The name comes from stack index 2, and the boolean
	/// answer is pushed as the single result.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int IsPlaying(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("IsPlaying:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				bool kResult = kSelf.IsPlaying(arg0);
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region GetItem
	static private SLua.LuaCSFunction cachedGetItem;
	/// <summary>
	/// Stands in for the C# indexer, which Lua cannot call directly: anim:GetItem("run") evaluates
	/// kSelf["run"] and pushes the AnimationState found under that name.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetItem(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetItem:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				var kResult = kSelf[arg0];
	
				// kResult has the indexer's declared type, so pushValue binds to that static type.
				// There is no UnityEngine.Object upcast as in GetClip.
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region Play
	static private SLua.LuaCSFunction cachedPlay;
	/// <summary>
	/// Three Play overloads, chosen by count. anim:Play() has count 0 and plays the default clip,
	/// anim:Play("run") has count 1, and anim:Play("run", mode) has count 2. Every branch pushes
	/// the boolean returned by Play.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Play(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Play:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				bool kResult = kSelf.Play();
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Play:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				bool kResult = kSelf.Play(arg0);
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else if (nCount == 2)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Play:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				UnityEngine.PlayMode arg1;
				// The PlayMode is the third stack slot, after self and the name, and checkEnum
				// converts it from its Lua value.
				SLua.LuaObject.checkEnum<UnityEngine.PlayMode>(l, 3, out arg1);
				bool kResult = kSelf.Play(arg0, arg1);
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region CrossFade
	static private SLua.LuaCSFunction cachedCrossFade;
	/// <summary>
	/// Counts 1 to 3 map to CrossFade(name), CrossFade(name, fadeLength) and CrossFade(name,
	/// fadeLength, PlayMode). A call with no name matches no branch and returns zero results.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CrossFade(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("CrossFade:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				kSelf.CrossFade(arg0);
				return 1;
			}
			else if (nCount == 2)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("CrossFade:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				float arg1;
				// The Lua number at index 3 is narrowed to a float fade length. For example,
				// anim:CrossFade("run", 0.25) gives a top of 3, count 2, and calls
				// CrossFade("run", 0.25f).
				SLua.LuaObject.checkType(l, 3, out arg1);
				kSelf.CrossFade(arg0, arg1);
				return 1;
			}
			else if (nCount == 3)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("CrossFade:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				float arg1;
				SLua.LuaObject.checkType(l, 3, out arg1);
				UnityEngine.PlayMode arg2;
				SLua.LuaObject.checkEnum<UnityEngine.PlayMode>(l, 4, out arg2);
				kSelf.CrossFade(arg0, arg1, arg2);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region Blend
	static private SLua.LuaCSFunction cachedBlend;
	/// <summary>
	/// Same count-based dispatch as CrossFade, but the trailing arguments are both floats: index 3
	/// is passed as Blend's target weight and index 4 as its fade length.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Blend(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Blend:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				kSelf.Blend(arg0);
				return 1;
			}
			else if (nCount == 2)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Blend:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				float arg1;
				SLua.LuaObject.checkType(l, 3, out arg1);
				kSelf.Blend(arg0, arg1);
				return 1;
			}
			else if (nCount == 3)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("Blend:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				float arg1;
				SLua.LuaObject.checkType(l, 3, out arg1);
				float arg2;
				SLua.LuaObject.checkType(l, 4, out arg2);
				kSelf.Blend(arg0, arg1, arg2);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region CrossFadeQueued
	static private SLua.LuaCSFunction cachedCrossFadeQueued;
	/// <summary>
	/// Up to four arguments: name, float fade length, QueueMode and PlayMode, read from stack
	/// indices 2 to 5 in that order. anim:CrossFadeQueued("run", 0.3, q, p) gives a top of 5 and a
	/// count of 4. The AnimationState returned by Unity is pushed back.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CrossFadeQueued(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("CrossFadeQueued:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				var kResult = kSelf.CrossFadeQueued(arg0);
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else if (nCount == 2)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("CrossFadeQueued:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				float arg1;
				SLua.LuaObject.checkType(l, 3, out arg1);
				var kResult = kSelf.CrossFadeQueued(arg0, arg1);
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else if (nCount == 3)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("CrossFadeQueued:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				float arg1;
				SLua.LuaObject.checkType(l, 3, out arg1);
				UnityEngine.QueueMode arg2;
				// QueueMode is read from index 4 here because the fade length sits in front of it
				// at index 3.
				SLua.LuaObject.checkEnum<UnityEngine.QueueMode>(l, 4, out arg2);
				var kResult = kSelf.CrossFadeQueued(arg0, arg1, arg2);
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else if (nCount == 4)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("CrossFadeQueued:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				float arg1;
				SLua.LuaObject.checkType(l, 3, out arg1);
				UnityEngine.QueueMode arg2;
				SLua.LuaObject.checkEnum<UnityEngine.QueueMode>(l, 4, out arg2);
				UnityEngine.PlayMode arg3;
				SLua.LuaObject.checkEnum<UnityEngine.PlayMode>(l, 5, out arg3);
				var kResult = kSelf.CrossFadeQueued(arg0, arg1, arg2, arg3);
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region PlayQueued
	static private SLua.LuaCSFunction cachedPlayQueued;
	/// <summary>
	/// Like CrossFadeQueued without the fade, so the argument positions differ between the two:
	/// here the second argument is a QueueMode, not a float.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int PlayQueued(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("PlayQueued:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				var kResult = kSelf.PlayQueued(arg0);
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else if (nCount == 2)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("PlayQueued:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				UnityEngine.QueueMode arg1;
				// QueueMode sits at index 3, the slot where CrossFadeQueued expects a float fade
				// length.
				SLua.LuaObject.checkEnum<UnityEngine.QueueMode>(l, 3, out arg1);
				var kResult = kSelf.PlayQueued(arg0, arg1);
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else if (nCount == 3)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("PlayQueued:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				UnityEngine.QueueMode arg1;
				SLua.LuaObject.checkEnum<UnityEngine.QueueMode>(l, 3, out arg1);
				UnityEngine.PlayMode arg2;
				// PlayMode moves up to index 4, one slot earlier than in CrossFadeQueued's
				// four-argument form.
				SLua.LuaObject.checkEnum<UnityEngine.PlayMode>(l, 4, out arg2);
				var kResult = kSelf.PlayQueued(arg0, arg1, arg2);
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region AddClip
	static private SLua.LuaCSFunction cachedAddClip;
	/// <summary>
	/// Accepts 2, 4 or 5 arguments and has no three-argument branch, so anim:AddClip(clip, name,
	/// first) adds nothing and returns zero results. The clip comes first at index 2 and the new
	/// state name second at index 3.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int AddClip(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 2)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("AddClip:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.AnimationClip arg0;
				SLua.LuaObject.checkType<UnityEngine.AnimationClip>(l, 2, out arg0);
				string arg1;
				SLua.LuaObject.checkType(l, 3, out arg1);
				kSelf.AddClip(arg0, arg1);
				return 1;
			}
			else if (nCount == 4)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("AddClip:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.AnimationClip arg0;
				SLua.LuaObject.checkType<UnityEngine.AnimationClip>(l, 2, out arg0);
				string arg1;
				SLua.LuaObject.checkType(l, 3, out arg1);
				int arg2;
				// The frame range is read as two ints from indices 4 and 5. A fractional Lua
				// number has to go through the int conversion in checkType.
				SLua.LuaObject.checkType(l, 4, out arg2);
				int arg3;
				SLua.LuaObject.checkType(l, 5, out arg3);
				kSelf.AddClip(arg0, arg1, arg2, arg3);
				return 1;
			}
			else if (nCount == 5)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("AddClip:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.AnimationClip arg0;
				SLua.LuaObject.checkType<UnityEngine.AnimationClip>(l, 2, out arg0);
				string arg1;
				SLua.LuaObject.checkType(l, 3, out arg1);
				int arg2;
				SLua.LuaObject.checkType(l, 4, out arg2);
				int arg3;
				SLua.LuaObject.checkType(l, 5, out arg3);
				bool arg4;
				// The five-argument form adds a boolean at index 6, passed as AddClip's last
				// parameter.
				SLua.LuaObject.checkType(l, 6, out arg4);
				kSelf.AddClip(arg0, arg1, arg2, arg3, arg4);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region RemoveClip
	static private SLua.LuaCSFunction cachedRemoveClip;
	/// <summary>
	/// Only the string overload of RemoveClip is bound, so a clip is removed by the state name read
	/// from index 2, not by passing a clip object.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int RemoveClip(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("RemoveClip:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				string arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				kSelf.RemoveClip(arg0);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region GetClipCount
	static private SLua.LuaCSFunction cachedGetClipCount;
	/// <summary>
	/// Pushes the int from GetClipCount as a single Lua number. It takes no arguments.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetClipCount(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetClipCount:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				int kResult = kSelf.GetClipCount();
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region SyncLayer
	static private SLua.LuaCSFunction cachedSyncLayer;
	/// <summary>
	/// Reads one int layer index from stack index 2 and forwards it to SyncLayer. No value comes
	/// back from the Unity call.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SyncLayer(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("SyncLayer:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				int arg0;
				SLua.LuaObject.checkType(l, 2, out arg0);
				kSelf.SyncLayer(arg0);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region GetEnumerator
	static private SLua.LuaCSFunction cachedGetEnumerator;
	/// <summary>
	/// Exposes the component's non-generic enumerator over its states. The IEnumerator object
	/// itself is pushed as one value for Lua to drive.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetEnumerator(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetEnumerator:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				System.Collections.IEnumerator kResult = kSelf.GetEnumerator();
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region GetAnimatePhysics
	static private SLua.LuaCSFunction cachedGetAnimatePhysics;
	/// <summary>
	/// Reads the animatePhysics flag and pushes it as one boolean.
	/// </summary>
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetAnimatePhysics(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetAnimatePhysics:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				bool kResult = kSelf.animatePhysics;
	
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region SetAnimatePhysics
	static private SLua.LuaCSFunction cachedSetAnimatePhysics;
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetAnimatePhysics(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("SetAnimatePhysics:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				bool arg0;
				// The flag is read from index 2 as a boolean before it is assigned to the
				// component.
				SLua.LuaObject.checkType(l, 2, out arg0);
				kSelf.animatePhysics = arg0;
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region GetCullingType
	static private SLua.LuaCSFunction cachedGetCullingType;
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetCullingType(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetCullingType:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.AnimationCullingType kResult = kSelf.cullingType;
	
				// Like GetWrapMode, the culling type goes to Lua as its int value through
				// pushEnum.
				SLua.LuaObject.pushEnum(l, (int)kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region SetCullingType
	static private SLua.LuaCSFunction cachedSetCullingType;
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetCullingType(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("SetCullingType:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.AnimationCullingType arg0;
				// checkEnum converts index 2 back into an AnimationCullingType, the inverse of
				// GetCullingType.
				SLua.LuaObject.checkEnum<UnityEngine.AnimationCullingType>(l, 2, out arg0);
				kSelf.cullingType = arg0;
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region GetLocalBounds
	static private SLua.LuaCSFunction cachedGetLocalBounds;
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int GetLocalBounds(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 0)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("GetLocalBounds:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.Bounds kResult = kSelf.localBounds;
	
				// Bounds is a struct, so kResult is a copy of the property value. Editing what Lua
				// receives does not change the component; a change has to go back through
				// SetLocalBounds.
				SLua.LuaObject.pushValue(l, kResult);
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	#region SetLocalBounds
	static private SLua.LuaCSFunction cachedSetLocalBounds;
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int SetLocalBounds(System.IntPtr l)
	{
		try {
            int nCount = SLua.LuaDLL.lua_gettop(l) - 1;
			if (nCount == 1)
			{
				UnityEngine.Animation kSelf = (UnityEngine.Animation)SLua.LuaObject.checkSelf(l);
	      
				if (kSelf == null)
				{ 
					KEngine.XLog.LogError("SetLocalBounds:Can't find UnityEngine.Animation!!!");
					return 0; 
				}
	
				UnityEngine.Bounds arg0;
				// This struct is read with checkValueType, unlike the class and primitive
				// arguments in the other functions, which use checkType.
				SLua.LuaObject.checkValueType<UnityEngine.Bounds>(l, 2, out arg0);
				kSelf.localBounds = arg0;
				return 1;
			}
			else
				return 0;


        }
        catch (Exception ex) {
			KEngine.XLog.LogError(ex.Message);
			return 0;
        }
	}
	#endregion

	
	/// <summary>
	/// Builds the Lua-side Animation type. openTypeTable starts a table named Animation whose
	/// parent is Behaviour, each addMember call installs one of the functions above, and closeTable
	/// finishes the table. A function left out of this list is not installed by this registration
	/// even though it still compiles.
	/// </summary>
	[global::UnityEngine.Scripting.PreserveAttribute]
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.openTypeTable(l,"Animation","Behaviour");
		// The casts turn each static method into a LuaCSFunction delegate. Get/Set pairs such as
		// GetClip and SetClip are registered as ordinary methods in place of a clip property.
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)GetClip);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)SetClip);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)GetPlayAutomatically);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)SetPlayAutomatically);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)GetWrapMode);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)SetWrapMode);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)Stop);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)Rewind);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)Sample);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)GetIsPlaying);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)IsPlaying);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)GetItem);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)Play);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)CrossFade);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)Blend);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)CrossFadeQueued);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)PlayQueued);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)AddClip);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)RemoveClip);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)GetClipCount);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)SyncLayer);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)GetEnumerator);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)GetAnimatePhysics);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)SetAnimatePhysics);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)GetCullingType);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)SetCullingType);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)GetLocalBounds);
		SLua.LuaObject.addMember(l,(SLua.LuaCSFunction)SetLocalBounds);
		// The addMember calls all sit between openTypeTable and closeTable, so they attach to the
		// table opened at the top of reg.
		SLua.LuaObject.closeTable(l);
	}
}
