/*
 * Exposes MotionBlend's animation-playing, cross-fading, queuing, speed, time-sampling and stop
 * methods to Lua through SLua. Each wrapper reads the Lua stack height to choose among the C#
 * overloads, resolves self from slot 1 and reads the arguments from slot 2 onward. It then calls
 * the method and, for methods returning a bool, pushes that bool back as the single Lua result.
 * reg binds every wrapper into a MotionBlend type table whose parent is MonoBehaviour. A destroyed
 * or missing instance, or any exception, is logged and the wrapper returns 0. An argument count
 * outside the handled cases also returns 0, but without a log.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_MotionBlend_AutoEX : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback makes the static method callable from native Lua code on AOT platforms,
	/// and Preserve stops Unity's stripping from removing it, since it is referenced only through
	/// reg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PlayNewAction(IntPtr l) {
		try {
			// argc selects the overload: 2, 3 or 4 stack values map to one, two or three
			// parameters, because self occupies slot 1. For example, mb:PlayNewAction(5, 0.3)
			// gives argc 3 and calls PlayNewAction(5, 0.3f).
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				// Each branch repeats this check. The cast routes the comparison through Unity's
				// overloaded equality, so a destroyed MotionBlend counts as null here.
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("PlayNewAction:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Boolean ret = self.PlayNewAction(a1);
				// pushValue places the bool on the Lua stack, and returning 1 tells Lua that one
				// result was pushed.
				pushValue(l,ret);
				return 1;
			}
			else if (argc == 3) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("PlayNewAction:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Boolean ret = self.PlayNewAction(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			else if (argc == 4) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("PlayNewAction:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Boolean ret = self.PlayNewAction(a1,a2,a3);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			// Conversion failures, such as a non-number in an Int32 slot, and exceptions inside
			// MotionBlend end here. Lua then sees no result rather than an error.
			KEngine.XLog.LogError(e.Message); return 0;
		}
		// Only argc values outside 2 to 4 arrive here, and they are not logged.
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CrossFadeNewAction(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFadeNewAction:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Boolean ret = self.CrossFadeNewAction(a1);
				pushValue(l,ret);
				return 1;
			}
			else if (argc == 3) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFadeNewAction:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Boolean ret = self.CrossFadeNewAction(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			else if (argc == 4) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFadeNewAction:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Boolean ret = self.CrossFadeNewAction(a1,a2,a3);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CrossFadeNewActionWithBlend(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// The branches start at argc 3, so the first two parameters are always required; up to
			// four parameters are accepted, for an argc of 5.
			if (argc == 3) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFadeNewActionWithBlend:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Boolean ret = self.CrossFadeNewActionWithBlend(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			else if (argc == 4) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFadeNewActionWithBlend:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Boolean ret = self.CrossFadeNewActionWithBlend(a1,a2,a3);
				pushValue(l,ret);
				return 1;
			}
			else if (argc == 5) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFadeNewActionWithBlend:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Boolean ret = self.CrossFadeNewActionWithBlend(a1,a2,a3,a4);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Play(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Play has only the one-argument form, so mb:Play(id) must give exactly argc 2.
			if (argc == 2) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("Play:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Boolean ret = self.Play(a1);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CrossFade(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// CrossFade accepts argc 2 or 3; with 3, the extra slot is read as a Single and the
			// two-parameter overload is called.
			if (argc == 2) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFade:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Boolean ret = self.CrossFade(a1);
				pushValue(l,ret);
				return 1;
			}
			else if (argc == 3) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFade:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Boolean ret = self.CrossFade(a1,a2);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetActionSpeed(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 3) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("SetActionSpeed:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				// SetActionSpeed and SetActionNormalizedTime take an Int32 first and a Single
				// second, and both return the bool that the C# method gives back.
				System.Boolean ret = self.SetActionSpeed(a1,a2);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetActionNormalizedTime(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 3) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("SetActionNormalizedTime:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Boolean ret = self.SetActionNormalizedTime(a1,a2);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CrossFadeWithSpeed(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 3) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFadeWithSpeed:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Boolean ret = self.CrossFadeWithSpeed(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			else if (argc == 4) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFadeWithSpeed:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				// In the four-value form, the third argument is read as a Boolean, not a Single as
				// in the other wrappers' optional slots.
				System.Boolean a3;
				checkType(l,4,out a3);
				System.Boolean ret = self.CrossFadeWithSpeed(a1,a2,a3);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CrossFadeWithNormalizedTime(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 3) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFadeWithNormalizedTime:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				System.Boolean ret = self.CrossFadeWithNormalizedTime(a1,a2);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SampleAnimation(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 3) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("SampleAnimation:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Single a2;
				checkType(l,3,out a2);
				// SampleAnimation returns nothing in C#, so no pushValue call comes before the
				// return.
				self.SampleAnimation(a1,a2);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CrossFadeQueued(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Only exactly five stack values are handled, so all four parameters must be supplied
			// from Lua.
			if (argc == 5) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("CrossFadeQueued:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				UnityEngine.QueueMode a2;
				// Slot 3 is converted with checkEnum instead of checkType, because the parameter
				// is a UnityEngine.QueueMode.
				checkEnum(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Boolean ret = self.CrossFadeQueued(a1,a2,a3,a4);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int PlayQueued(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Same shape as CrossFadeQueued: exactly five stack values, with the QueueMode in slot
			// 3.
			if (argc == 5) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("PlayQueued:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Int32 a1;
				checkType(l,2,out a1);
				UnityEngine.QueueMode a2;
				checkEnum(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				System.Single a4;
				checkType(l,5,out a4);
				System.Boolean ret = self.PlayQueued(a1,a2,a3,a4);
				pushValue(l,ret);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Stop(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// Stop takes only self, as in mb:Stop().
			if (argc == 1) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("Stop:Can't find MotionBlend!!!"));
					return 0;
				}
				self.Stop();
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StopMotionTimer(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				MotionBlend self = (MotionBlend)checkSelf(l);
				if ((UnityEngine.Object)(self) == null)
				{
					KEngine.XLog.LogError(string.Format("StopMotionTimer:Can't find MotionBlend!!!"));
					return 0;
				}
				System.Boolean a1;
				// Slot 2 must convert to a Boolean; it is the only argument StopMotionTimer takes.
				checkType(l,2,out a1);
				self.StopMotionTimer(a1);
				return 1;
			}
		} catch (Exception e) {
			KEngine.XLog.LogError(e.Message); return 0;
		}
		return 0;
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the MotionBlend type table with MonoBehaviour named as its parent. The fourteen
		// addMember calls that follow need the table open, and closeTable ends the registration.
		openTypeTable(l,"MotionBlend","MonoBehaviour");
		addMember(l, PlayNewAction);
		addMember(l, CrossFadeNewAction);
		addMember(l, CrossFadeNewActionWithBlend);
		addMember(l, Play);
		addMember(l, CrossFade);
		addMember(l, SetActionSpeed);
		addMember(l, SetActionNormalizedTime);
		addMember(l, CrossFadeWithSpeed);
		addMember(l, CrossFadeWithNormalizedTime);
		addMember(l, SampleAnimation);
		addMember(l, CrossFadeQueued);
		addMember(l, PlayQueued);
		addMember(l, Stop);
		addMember(l, StopMotionTimer);
		closeTable(l);
	}
}
