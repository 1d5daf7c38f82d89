/*
 * Exposes SLua.LuaLooper to Lua scripts. Each static entry reads the looper from stack slot 1 with
 * checkSelf, converts the later slots into C# values or delegates, calls the matching LuaLooper
 * member and pushes any result back. reg wraps every entry in a LuaCSFunction, keeps it in a
 * static field and adds it to a Lua type table named LuaLooper whose parent is MonoBehaviour.
 * Every entry computes argc as the stack size minus one, so slot 1 must be filled before the real
 * arguments. A wrong count or a thrown exception makes the entry return zero results.
 */
using System;
using KEngine;
using SLua;
using UnityEngine;

    /// <summary>
    /// Preserve stops Unity's managed code stripping from removing this class, because its methods
    /// are reached from native Lua code, which the stripper cannot see.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
	public class Lua_SLua_LuaLooper_AutoEX : LuaObject
	{

		/// <summary>
		/// Each field holds the delegate that reg hands to Lua for one entry; a static field keeps
		/// that delegate reachable, so the garbage collector cannot reclaim it while native code
		/// may still call through it.
		/// </summary>
		static LuaCSFunction GetInstance_s;
		static LuaCSFunction Schedule_s;
		static LuaCSFunction FrameSchedule_s;
		static LuaCSFunction ScheduleAlways_s;
		static LuaCSFunction FrameScheduleAlways_s;
		static LuaCSFunction ScheduleOnce_s;
		static LuaCSFunction FrameScheduleOnce_s;
		static LuaCSFunction UnSchedule_s;
		static LuaCSFunction UnFrameSchedule_s;
		static LuaCSFunction StartSchedule_s;
		static LuaCSFunction StopSchedule_s;
		static LuaCSFunction ClearTimers_s;
		static LuaCSFunction ClearInvalidTimers_s;
		static LuaCSFunction WaitForEndOfFrame_s;
		/// <summary>
		/// The Set/Get pairs wrap LuaLooper properties; TickUpdate and FpsUpdateFunction get only
		/// setters here, so Lua can assign them but cannot read them back through this binding.
		/// </summary>
		static LuaCSFunction SetIsUpdate_s;
		static LuaCSFunction GetIsUpdate_s;
		static LuaCSFunction SetIsLateUpdate_s;
		static LuaCSFunction GetIsLateUpdate_s;
		static LuaCSFunction SetIsFixedUpdate_s;
		static LuaCSFunction GetIsFixedUpdate_s;
		static LuaCSFunction SetTickUpdate_s;
		static LuaCSFunction SetFpsUpdateFunction_s;

        /// <summary>
        /// Under AOT compilation such as IL2CPP, this attribute is needed so the static method can
        /// become a native function pointer for the Lua runtime to call.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int GetInstance(IntPtr l)
        {
            try
            {
                // Slot 1 is never read here, but subtracting one means exactly one value must be
                // on the stack: a Lua call written LuaLooper:GetInstance() passes the table
                // itself, giving gettop 1 and argc 0.
                int argc = LuaDLL.lua_gettop(l) - 1;
                if (argc == 0)
                {
                    SLua.LuaLooper o;
                    o = SLua.LuaLooper.GetInstance();
                    // Returning 1 tells Lua that exactly one result, the pushed looper, sits on
                    // top of the stack.
                    pushValue(l, o);
                    return 1;
                }
			}
            catch (Exception e)
            {
                // Only the message is logged and the stack trace is dropped; Lua gets zero results
                // instead of a raised Lua error, so a caller assigning the result gets nil.
                XLog.LogError(e.Message);
                return 0;
            }
            // Reached when the argument count does not match: nothing is logged and no result is
            // returned.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int Schedule(IntPtr l)
        {
            try
            {
                // Example: looper:Schedule(f, 0.5, 3, 1.0, true) leaves six values on the stack
                // with self in slot 1, so gettop is 6 and argc is 5; any other count skips the
                // call silently.
                int argc = LuaDLL.lua_gettop(l) - 1;
                if (argc == 5)
                {
                    // checkSelf reads slot 1; a null result is logged with this entry's name and
                    // ends the call with no results.
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("Schedule:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Action<System.Single> a1;
                    // The Lua function in slot 2 is wrapped as an Action<float>; the four scalars
                    // follow in slots 3 to 6, in the order LuaLooper.Schedule takes them.
                    LuaDelegation.checkDelegate(l, 2, out a1);
                    System.Single a2;
                    // A checkType or checkDelegate conversion that throws on a mismatched Lua type
                    // is caught below and becomes a log line with zero results.
                    checkType(l, 3, out a2);
                    Int32 a3;
                    checkType(l, 4, out a3);
                    System.Single a4;
                    checkType(l, 5, out a4);
                    System.Boolean a5;
                    checkType(l, 6, out a5);
                    // The Int32 returned by LuaLooper.Schedule is pushed as the single Lua result.
                    System.Int32 ret = self.Schedule(a1, a2, a3, a4, a5);
                    pushValue(l, ret);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int FrameSchedule(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Same five-argument shape as Schedule, but the callback takes an Int32 and slots
                // 3 to 5 are all read as Int32 instead of mixing floats and an integer.
                if (argc == 5)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("FrameSchedule:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Action<System.Int32> a1;
                    LuaDelegation.checkDelegate(l, 2, out a1);
                    Int32 a2;
                    checkType(l, 3, out a2);
                    Int32 a3;
                    checkType(l, 4, out a3);
                    Int32 a4;
                    checkType(l, 5, out a4);
                    System.Boolean a5;
                    checkType(l, 6, out a5);
                    // The Int32 returned by LuaLooper.FrameSchedule is pushed as the one result.
                    System.Int32 ret = self.FrameSchedule(a1, a2, a3, a4, a5);
                    pushValue(l, ret);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int ScheduleAlways(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Four arguments after self: the float callback in slot 2, floats in slots 3 and 4
                // and a Boolean in slot 5, so gettop must be 5.
                if (argc == 4)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("ScheduleAlways:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Action<System.Single> a1;
                    LuaDelegation.checkDelegate(l, 2, out a1);
                    System.Single a2;
                    checkType(l, 3, out a2);
                    System.Single a3;
                    checkType(l, 4, out a3);
                    System.Boolean a4;
                    checkType(l, 5, out a4);
                    // The Int32 from LuaLooper.ScheduleAlways is handed back to Lua as the single
                    // result.
                    System.Int32 ret = self.ScheduleAlways(a1, a2, a3, a4);
                    pushValue(l, ret);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int FrameScheduleAlways(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Integer counterpart of ScheduleAlways: an Action<int> callback, two Int32 values
                // and a Boolean, again with gettop 5.
                if (argc == 4)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("FrameScheduleAlways:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Action<System.Int32> a1;
                    LuaDelegation.checkDelegate(l, 2, out a1);
                    Int32 a2;
                    checkType(l, 3, out a2);
                    Int32 a3;
                    checkType(l, 4, out a3);
                    System.Boolean a4;
                    checkType(l, 5, out a4);
                    System.Int32 ret = self.FrameScheduleAlways(a1, a2, a3, a4);
                    pushValue(l, ret);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int ScheduleOnce(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Three arguments after self: the callback, one float and one Boolean, so gettop
                // must be 4.
                if (argc == 3)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("ScheduleOnce:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Action<System.Single> a1;
                    LuaDelegation.checkDelegate(l, 2, out a1);
                    System.Single a2;
                    checkType(l, 3, out a2);
                    System.Boolean a3;
                    checkType(l, 4, out a3);
                    System.Int32 ret = self.ScheduleOnce(a1, a2, a3);
                    pushValue(l, ret);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int FrameScheduleOnce(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Integer counterpart of ScheduleOnce: an Action<int> callback, an Int32 in slot 3
                // and a Boolean in slot 4.
                if (argc == 3)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("FrameScheduleOnce:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Action<System.Int32> a1;
                    LuaDelegation.checkDelegate(l, 2, out a1);
                    Int32 a2;
                    checkType(l, 3, out a2);
                    System.Boolean a3;
                    checkType(l, 4, out a3);
                    System.Int32 ret = self.FrameScheduleOnce(a1, a2, a3);
                    pushValue(l, ret);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int UnSchedule(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Takes a single Int32 from slot 2 and forwards it unchanged to
                // LuaLooper.UnSchedule.
                if (argc == 1)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("UnSchedule:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Int32 a1;
                    checkType(l, 2, out a1);
                    self.UnSchedule(a1);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int UnFrameSchedule(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Frame counterpart of UnSchedule: the single Int32 in slot 2 goes to
                // LuaLooper.UnFrameSchedule.
                if (argc == 1)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("UnFrameSchedule:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Int32 a1;
                    checkType(l, 2, out a1);
                    self.UnFrameSchedule(a1);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int StartSchedule(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // One Int32 argument in slot 2, passed straight to LuaLooper.StartSchedule.
                if (argc == 1)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("StartSchedule:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Int32 a1;
                    checkType(l, 2, out a1);
                    self.StartSchedule(a1);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int StopSchedule(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // One Int32 argument in slot 2, passed straight to LuaLooper.StopSchedule.
                if (argc == 1)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("StopSchedule:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Int32 a1;
                    checkType(l, 2, out a1);
                    self.StopSchedule(a1);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int ClearTimers(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // No arguments beyond self, so gettop must be exactly 1.
                if (argc == 0)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("ClearTimers:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    self.ClearTimers();
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int ClearInvalidTimers(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Like ClearTimers, this accepts only self, with gettop exactly 1.
                if (argc == 0)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("ClearInvalidTimers:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    self.ClearInvalidTimers();
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int WaitForEndOfFrame(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Slot 2 must hold a Lua function; it is wrapped as a parameterless Action and
                // given to LuaLooper.WaitForEndOfFrame.
                if (argc == 1)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("WaitForEndOfFrame:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Action a1;
                    LuaDelegation.checkDelegate(l, 2, out a1);
                    self.WaitForEndOfFrame(a1);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int SetIsUpdate(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Setter entry: argc must be 1, and the Boolean in slot 2 is assigned directly to
                // the IsUpdate property.
                if (argc == 1)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("SetIsUpdate:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Boolean v;
                    checkType(l, 2, out v);
                    self.IsUpdate = v;
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int GetIsUpdate(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Getter entry: argc must be 0, and the current IsUpdate value is pushed as the
                // only result.
                if (argc == 0)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("GetIsUpdate:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Boolean ret = self.IsUpdate;
                    pushValue(l, ret);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int SetIsLateUpdate(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Same setter shape as SetIsUpdate, writing the Boolean in slot 2 to IsLateUpdate.
                if (argc == 1)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("SetIsLateUpdate:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Boolean v;
                    checkType(l, 2, out v);
                    self.IsLateUpdate = v;
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int GetIsLateUpdate(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Same getter shape as GetIsUpdate, pushing IsLateUpdate.
                if (argc == 0)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("GetIsLateUpdate:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Boolean ret = self.IsLateUpdate;
                    pushValue(l, ret);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int SetIsFixedUpdate(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Same setter shape, writing the Boolean in slot 2 to IsFixedUpdate.
                if (argc == 1)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("SetIsFixedUpdate:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Boolean v;
                    checkType(l, 2, out v);
                    self.IsFixedUpdate = v;
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int GetIsFixedUpdate(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Same getter shape, pushing IsFixedUpdate.
                if (argc == 0)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("GetIsFixedUpdate:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Boolean ret = self.IsFixedUpdate;
                    pushValue(l, ret);
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int SetTickUpdate(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // Slot 2 must hold a Lua function, which becomes a parameterless Action.
                if (argc == 1)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("SetTickUpdate:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Action v;
                    LuaDelegation.checkDelegate(l, 2, out v);
                    // Plain assignment rather than +=, so the TickUpdate setter receives only this
                    // one delegate.
                    self.TickUpdate = v;
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int SetFpsUpdateFunction(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                // The Lua function in slot 2 is wrapped as an Action<float>.
                if (argc == 1)
                {
                    SLua.LuaLooper self = (SLua.LuaLooper)checkSelf(l);
					if (self == null){
						XLog.LogError("SetFpsUpdateFunction:Can't find SLua.LuaLooper!!!");
						return 0;
					}
                    System.Action<System.Single> v;
                    LuaDelegation.checkDelegate(l, 2, out v);
                    // Assigned with = like TickUpdate, so the setter receives only the new
                    // callback.
                    self.FpsUpdateFunction = v;
                    return 1;
                }
			}
            catch (Exception e)
            {
                XLog.LogError(e.Message);
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Preserve keeps reg from being stripped as well, because it may be reached only through
        /// registration code.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void reg(IntPtr l)
        {

			// Every entry is wrapped and stored in its static field before any is registered, so
			// the exact delegate objects handed to addMember are the ones kept alive.
			GetInstance_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.GetInstance);
			Schedule_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.Schedule);
			FrameSchedule_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.FrameSchedule);
			ScheduleAlways_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.ScheduleAlways);
			FrameScheduleAlways_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.FrameScheduleAlways);
			ScheduleOnce_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.ScheduleOnce);
			FrameScheduleOnce_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.FrameScheduleOnce);
			UnSchedule_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.UnSchedule);
			UnFrameSchedule_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.UnFrameSchedule);
			StartSchedule_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.StartSchedule);
			StopSchedule_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.StopSchedule);
			ClearTimers_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.ClearTimers);
			ClearInvalidTimers_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.ClearInvalidTimers);
			WaitForEndOfFrame_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.WaitForEndOfFrame);
			SetIsUpdate_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.SetIsUpdate);
			GetIsUpdate_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.GetIsUpdate);
			SetIsLateUpdate_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.SetIsLateUpdate);
			GetIsLateUpdate_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.GetIsLateUpdate);
			SetIsFixedUpdate_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.SetIsFixedUpdate);
			GetIsFixedUpdate_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.GetIsFixedUpdate);
			SetTickUpdate_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.SetTickUpdate);
			SetFpsUpdateFunction_s = new LuaCSFunction(Lua_SLua_LuaLooper_AutoEX.SetFpsUpdateFunction);
			// Opens the Lua type table LuaLooper with MonoBehaviour as its parent; the addMember
			// calls must come between this and closeTable so they land in this table.
			LuaObject.openTypeTable(l,"LuaLooper","MonoBehaviour");
			// Only the delegate is passed here, with no separate name string; the members are
			// added in the same order as the fields.
			LuaObject.addMember(l, GetInstance_s);
			LuaObject.addMember(l, Schedule_s);
			LuaObject.addMember(l, FrameSchedule_s);
			LuaObject.addMember(l, ScheduleAlways_s);
			LuaObject.addMember(l, FrameScheduleAlways_s);
			LuaObject.addMember(l, ScheduleOnce_s);
			LuaObject.addMember(l, FrameScheduleOnce_s);
			LuaObject.addMember(l, UnSchedule_s);
			LuaObject.addMember(l, UnFrameSchedule_s);
			LuaObject.addMember(l, StartSchedule_s);
			LuaObject.addMember(l, StopSchedule_s);
			LuaObject.addMember(l, ClearTimers_s);
			LuaObject.addMember(l, ClearInvalidTimers_s);
			LuaObject.addMember(l, WaitForEndOfFrame_s);
			LuaObject.addMember(l, SetIsUpdate_s);
			LuaObject.addMember(l, GetIsUpdate_s);
			LuaObject.addMember(l, SetIsLateUpdate_s);
			LuaObject.addMember(l, GetIsLateUpdate_s);
			LuaObject.addMember(l, SetIsFixedUpdate_s);
			LuaObject.addMember(l, GetIsFixedUpdate_s);
			LuaObject.addMember(l, SetTickUpdate_s);
			LuaObject.addMember(l, SetFpsUpdateFunction_s);
			// Pairs with openTypeTable above and must follow the last addMember.
			LuaObject.closeTable(l);
		}
	}
