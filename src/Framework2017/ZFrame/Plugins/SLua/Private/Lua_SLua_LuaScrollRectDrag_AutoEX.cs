/*
 * Lets Lua scripts attach drag callbacks to an SLua.LuaScrollRectDrag. Each of the three entries
 * reads the component from slot 1, wraps the Lua function in slot 2 as an Action<float, float> and
 * assigns it to dragFunc, beginDragFunc or endDragFunc. reg registers the three entries on a Lua
 * type table named LuaScrollRectDrag whose parent is ScrollRect. As with LuaLooper, argc excludes
 * self, so exactly one argument is required; a mismatch or a thrown exception returns zero
 * results.
 */
using System;
using KEngine;
using SLua;
using UnityEngine.UI;

    [UnityEngine.Scripting.Preserve]
	public class Lua_SLua_LuaScrollRectDrag_AutoEX : LuaObject
	{

		/// <summary>
		/// The static fields keep the registered delegates reachable, so the garbage collector
		/// cannot reclaim them while Lua may still call them.
		/// </summary>
		static LuaCSFunction SetDragFunc_s;
		static LuaCSFunction SetBeginDragFunc_s;
		static LuaCSFunction SetEndDragFunc_s;

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        public static int SetDragFunc(IntPtr l)
        {
            try
            {
                // Exactly one argument after self is accepted; any other count returns 0 without
                // logging.
                int argc = LuaDLL.lua_gettop(l) - 1;
                if (argc == 1)
                {
                    SLua.LuaScrollRectDrag self = (SLua.LuaScrollRectDrag)checkSelf(l);
					if (self == null){
						XLog.LogError("SetDragFunc:Can't find SLua.LuaScrollRectDrag!!!");
						return 0;
					}
                    System.Action<System.Single,System.Single> v;
                    LuaDelegation.checkDelegate(l, 2, out v);
                    // Assigned with = rather than +=, so calling SetDragFunc again passes only the
                    // newer delegate.
                    self.dragFunc = v;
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
        public static int SetBeginDragFunc(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                if (argc == 1)
                {
                    SLua.LuaScrollRectDrag self = (SLua.LuaScrollRectDrag)checkSelf(l);
					if (self == null){
						XLog.LogError("SetBeginDragFunc:Can't find SLua.LuaScrollRectDrag!!!");
						return 0;
					}
                    System.Action<System.Single,System.Single> v;
                    LuaDelegation.checkDelegate(l, 2, out v);
                    // Same pattern for the begin-drag callback: the two-float Action is assigned,
                    // not combined.
                    self.beginDragFunc = v;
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
        public static int SetEndDragFunc(IntPtr l)
        {
            try
            {
                int argc = LuaDLL.lua_gettop(l) - 1;
                if (argc == 1)
                {
                    SLua.LuaScrollRectDrag self = (SLua.LuaScrollRectDrag)checkSelf(l);
					if (self == null){
						XLog.LogError("SetEndDragFunc:Can't find SLua.LuaScrollRectDrag!!!");
						return 0;
					}
                    System.Action<System.Single,System.Single> v;
                    LuaDelegation.checkDelegate(l, 2, out v);
                    // Same pattern for the end-drag callback.
                    self.endDragFunc = v;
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

        [UnityEngine.Scripting.Preserve]
        public static void reg(IntPtr l)
        {

			SetDragFunc_s = new LuaCSFunction(Lua_SLua_LuaScrollRectDrag_AutoEX.SetDragFunc);
			SetBeginDragFunc_s = new LuaCSFunction(Lua_SLua_LuaScrollRectDrag_AutoEX.SetBeginDragFunc);
			SetEndDragFunc_s = new LuaCSFunction(Lua_SLua_LuaScrollRectDrag_AutoEX.SetEndDragFunc);
			// ScrollRect is named as the parent type, and the three addMember calls must sit
			// between this call and closeTable.
			LuaObject.openTypeTable(l,"LuaScrollRectDrag","ScrollRect");
			LuaObject.addMember(l, SetDragFunc_s);
			LuaObject.addMember(l, SetBeginDragFunc_s);
			LuaObject.addMember(l, SetEndDragFunc_s);
			LuaObject.closeTable(l);
		}
	}
