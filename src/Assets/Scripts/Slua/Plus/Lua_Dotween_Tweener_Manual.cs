/*
 * Registers a Lua type table named Tweener whose methods drive a DOTween Tweener taken from self
 * at stack index 1. Each wrapper checks the argument count after self, casts self with checkSelf
 * and reads any further arguments with checkType. It then forwards the call to DOTween, with ease
 * and loop types arriving as strings that StringHelper maps. OnComplete and OnUpdate wrap a
 * LuaDelegate in a closure that DOTween runs later. Exceptions and wrong argument counts both
 * yield 0 results.
 */
using System;
using System.Runtime.CompilerServices;
using SLua;
using UnityEngine;
using DG.Tweening;
using KEngine;

public class Lua_Dotween_Tweener_Manual : LuaObject {
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        openTypeTable(l, "Tweener", string.Empty);
        addMember(l, Play);
        addMember(l, PlayForward);
        addMember(l, PlayBackwards);
        addMember(l, Pause);
        addMember(l, Complete);
        addMember(l, Kill);
        addMember(l, Restart);
        addMember(l, SetAutoKill);
        addMember(l, SetEase);
        addMember(l, SetDelay);
        addMember(l, SetLoops);
        addMember(l, OnComplete);
        addMember(l, OnUpdate);
        closeTable(l);
    }
    
    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int Play(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1; 
            if (argc == 0) {
                Tweener t = (Tweener)checkSelf(l);
				t.Play<Tweener>();
				return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int PlayForward(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1; 
            if (argc == 0) {
                Tweener t = (Tweener)checkSelf(l);
				t.PlayForward();
				return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int PlayBackwards(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1; 
            if (argc == 0) {
                Tweener t = (Tweener)checkSelf(l);
                t.PlayBackwards();
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int Pause(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1; 
            if (argc == 0) {
                Tweener t = (Tweener)checkSelf(l);
                t.Pause<Tweener>();
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int Complete(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1; 
            if (argc == 0) {
                Tweener t = (Tweener)checkSelf(l);
				t.Complete();
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int Kill(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1; 
            if (argc == 0) {
                Tweener t = (Tweener)checkSelf(l);
				// Passing false kills the tween without first snapping it to its end state.
				t.Kill(false);
				return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int Restart(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // argc is -1 only when self is missing, so this accepts zero, one or two arguments.
            // t:Restart() passes true and -1, t:Restart(false) changes only the first, and
            // t:Restart(false, 0.5) sets both.
            if (argc >= 0) {
                Tweener t = (Tweener)checkSelf(l);
				bool includeDelayv = true;
				if (argc > 0) {
					checkType(l, 2, out includeDelayv);
				}
				float changeDelayTor = -1f;
				if (argc > 1) {
					checkType(l, 3, out changeDelayTor);
				}
				t.Restart(includeDelayv, changeDelayTor);
				return 1;
			}
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
	static private int SetAutoKill(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			// With no argument auto-kill is switched on; t:SetAutoKill(false) switches it off.
			if (argc >= 0) {
				Tweener t = (Tweener)checkSelf(l);
				bool b = true;
				if (argc > 0) {
					checkType(l, 2, out b);
				}
				t.SetAutoKill(b);
				return 1;
			}
		} catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
		return 0;
	}

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int SetEase(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1; 
            if (argc == 1) {
                Tweener t = (Tweener)checkSelf(l);
				string s;
				checkType(l, 2, out s);
				// The ease name from Lua is turned into an Ease value by StringHelper.
				t.SetEase(StringHelper.StringToEase(s));
				return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    
    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int SetDelay(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1; 
            if (argc == 1) {
                Tweener t = (Tweener)checkSelf(l);
				float delay;
				checkType(l, 2, out delay);
				t.SetDelay(delay);
				return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int SetLoops(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // Needs both a loop count and a loop type name, e.g. t:SetLoops(3, name). This branch
            // has no return of its own, so even on success it falls through to return 0.
            if (argc == 2) {
                Tweener t = (Tweener)checkSelf(l);
				int loops;
				checkType(l, 2, out loops);
				string s;
				checkType(l, 3, out s);
				LoopType loopType = StringHelper.StringToLoopType(s);
				t.SetLoops(loops, loopType);
			}
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int OnComplete(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                Tweener t = (Tweener)checkSelf(l);
                LuaDelegate ld;
				// The closure captures the LuaDelegate, and DOTween invokes it when the tween
				// completes.
				checkType(l, 2, out ld);
				t.OnComplete(
					() => {
						// Saving and restoring the top of the delegate's own state drops whatever
						// pcall leaves behind, such as an error value, so repeated callbacks do
						// not grow that stack.
						int top = LuaDLL.lua_gettop(ld.L);
						ld.pcall(0, 0);
						LuaDLL.lua_settop(ld.L, top);
					}
				);
				return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaFunctionCallback))][UnityEngine.Scripting.Preserve]
    static private int OnUpdate(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                Tweener t = (Tweener)checkSelf(l);
                LuaDelegate ld;
				// Wraps the delegate the same way as OnComplete, but this callback fires on every
				// tween update, so the stack reset inside it also runs each time.
				checkType(l, 2, out ld);
				t.OnUpdate(
					() => {
						int top = LuaDLL.lua_gettop(ld.L);
						ld.pcall(0, 0);
						LuaDLL.lua_settop(ld.L, top);
					}
				);
				return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
}
