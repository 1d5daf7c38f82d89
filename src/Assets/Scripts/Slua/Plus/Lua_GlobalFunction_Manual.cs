/*
 * Registers nine global Lua functions for logging, the current millisecond time, the screen size
 * and three application lifecycle hooks. These are plain globals with no self, so argc is the
 * whole stack size, not gettop - 1. Register brackets the luaS_addGFunc calls between
 * luaS_beginRegGFunc, which is given their count, and luaS_endRegGFunc on the target state. The
 * Register* functions store a Lua function handle in static LuaStack fields.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using KEngine;

namespace SLua
{
    public class Lua_GlobalFunction_Manual
    {
        public Lua_GlobalFunction_Manual() { }

        public static void Register(IntPtr state)
        {
            // The count passed here matches the nine luaS_addGFunc calls below.
            LuaDLL.luaS_beginRegGFunc(9);
            LuaDLL.luaS_addGFunc("LogLua", LogLua);
            LuaDLL.luaS_addGFunc("LogErrorLua", LogErrorLua);
            LuaDLL.luaS_addGFunc("LogWarningLua", LogWarningLua);
            LuaDLL.luaS_addGFunc("LogToFile", LogToFile);
            LuaDLL.luaS_addGFunc("MillisecondNow", MillisecondNow);
            LuaDLL.luaS_addGFunc("GetScreenSize", GetScreenSize);
            LuaDLL.luaS_addGFunc("RegisterEndGame", RegisterEndGame);
            LuaDLL.luaS_addGFunc("RegisterApplicationPause", RegisterApplicationPause);
            LuaDLL.luaS_addGFunc("RegisterApplicationFocus", RegisterApplicationFocus);
            LuaDLL.luaS_endRegGFunc(state);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int LogLua(IntPtr l)
        {
            try {
                int argc = LuaDLL.lua_gettop(l);
                // Only a call with exactly one argument logs anything; any other count logs
                // nothing and still returns 1.
                if (argc == 1) {
                    string mm = LuaDLL.luaS_tostring(l, 1);
                    KEngine.XLog.Logs(mm);
                }
            }
            catch (Exception e)
            {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
        static int LogErrorLua(IntPtr l)
        {
            try {
                int argc = LuaDLL.lua_gettop(l);
                if (argc == 1) {
                    string mm = LuaDLL.luaS_tostring(l, 1);
                    KEngine.XLog.LogError(mm, null);
                }
            }
            catch (Exception e)
            {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
        static int LogWarningLua(IntPtr l)
        {
            try {
                int argc = LuaDLL.lua_gettop(l);
                if (argc == 1) {
                    string mm = LuaDLL.luaS_tostring(l, 1);
                    KEngine.XLog.LogWarning(mm, null);
                }
            }
            catch (Exception e)
            {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
        static int LogToFile(IntPtr l)
        {
            try {
                int argc = LuaDLL.lua_gettop(l);
                if (argc == 1) {
                    string mm = LuaDLL.luaS_tostring(l, 1);
                    XLog.LogToFile(mm);
                }
            }
            catch (Exception e)
            {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
        static int MillisecondNow(IntPtr l)
        {
            try {
                int argc = LuaDLL.lua_gettop(l);
                if (argc == 0) {
                    long ms = KEngine.XLog.MillisecondNow();
                    // The long value reaches Lua as a number, that is, a double.
                    LuaDLL.lua_pushnumber(l, ms);
                }
            }
            catch (Exception e)
            {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
        static int GetScreenSize(IntPtr l)
        {
            try {
                int argc = LuaDLL.lua_gettop(l);
                if (argc == 0) {
                    // Screen width and height in pixels are pushed together as one Vector2 value.
                    LuaDLL.lua_pushvector2(l, Screen.width, Screen.height);
                }
            }
            catch (Exception e)
            {
                KEngine.XLog.LogError(e.Message);
                return 0;
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
        static int RegisterEndGame(IntPtr l)
        {
            try {
				int argc = LuaDLL.lua_gettop(l);
				if (argc == 1) {
					// A result of 0 means the argument was not accepted as a function, so nothing
					// is stored and no result is returned.
					int f = LuaDLL.luaS_tofunction(l, 1);
					if (f == 0) {
						return 0;
					}
					// The handle is held in a static field, so a later registration replaces the
					// earlier one.
					LuaStack.endGameForLua = f;
					return 1;
				}
            }
            catch (Exception e)
            {
                KEngine.XLog.LogError(e.Message);
                return 0;
			}
			return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
        static int RegisterApplicationPause(IntPtr l)
        {
            try {
				int argc = LuaDLL.lua_gettop(l);
				if (argc == 1) {
					int f = LuaDLL.luaS_tofunction(l, 1);
					if (f == 0) {
						return 0;
					}
					// Follows the same steps as RegisterEndGame, but stores the handle in
					// applicationPause.
					LuaStack.applicationPause = f;
					return 1;
				}
            }
            catch (Exception e)
            {
                KEngine.XLog.LogError(e.Message);
                return 0;
			}
			return 0;
        }

        [MonoPInvokeCallback(typeof(LuaFunctionCallback))]
        static int RegisterApplicationFocus(IntPtr l)
        {
            try {
				int argc = LuaDLL.lua_gettop(l);
				if (argc == 1) {
					int f = LuaDLL.luaS_tofunction(l, 1);
					if (f == 0) {
						return 0;
					}
					// Follows the same steps again, storing the handle in applicationFocus and
					// replacing any earlier one.
					LuaStack.applicationFocus = f;
					return 1;
				}
            }
            catch (Exception e)
            {
                KEngine.XLog.LogError(e.Message);
                return 0;
			}
			return 0;
        }
    }
}
