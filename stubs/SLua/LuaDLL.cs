// Replacement for SLua's LuaDLL (SLua): the Lua C API as the bindings call it, handed to KeraLua (Lua 5.4).
using System;
using System.Collections.Generic;
using KeraLua;

namespace SLua
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    public class LuaDLL
    {
        internal static Lua L(IntPtr l) { return Lua.FromIntPtr(l); }

        public static int lua_gettop(IntPtr l) { return L(l).GetTop(); }
        public static void lua_settop(IntPtr l, int top) { L(l).SetTop(top); }
        public static LuaTypes lua_type(IntPtr l, int p) { return (LuaTypes)(int)L(l).Type(p); }
        public static bool lua_isboolean(IntPtr l, int p) { return L(l).IsBoolean(p); }
        public static double lua_tonumber(IntPtr l, int p) { return L(l).ToNumber(p); }
        public static long lua_tointeger(IntPtr l, int p) { return L(l).ToInteger(p); }
        public static void lua_rawset(IntPtr l, int p) { L(l).RawSet(p); }
        public static void lua_rawseti(IntPtr l, int p, int n) { L(l).RawSetInteger(p, n); }
        public static void lua_pushstring(IntPtr l, string s) { L(l).PushString(s); }
        public static void lua_pushinteger(IntPtr l, long n) { L(l).PushInteger(n); }
        public static void lua_pushnil(IntPtr l) { L(l).PushNil(); }
        public static void lua_newtable(IntPtr l) { L(l).NewTable(); }
        public static void lua_createtable(IntPtr l, int narr, int nrec) { L(l).CreateTable(narr, nrec); }

        // A number without a fraction goes as a Lua integer, so that Lua prints it as SLua's Lua did ("3", not "3.0").
        public static void lua_pushnumber(IntPtr l, double n)
        {
            var s = L(l);
            // In Lua, lua_pushnumber always pushes a float; here a whole value such as 3.0 arrives
            // as an integer, so math.type reports "integer". Whole values of 9e15 or more in size
            // still go as floats.
            if (Math.Floor(n) == n && Math.Abs(n) < 9.0e15) s.PushInteger((long)n);
            else s.PushNumber(n);
        }

        public static void lua_pushvector2(IntPtr l, float x, float y)
        {
            LuaObject.pushValue(l, new UnityEngine.Vector2(x, y));
        }

        public static void lua_tovector4(IntPtr l, int p, out float x, out float y, out float z, out float w)
        {
            UnityEngine.Vector4 v = (UnityEngine.Vector4)LuaObject.checkVector(l, p, typeof(UnityEngine.Vector4));
            x = v.x; y = v.y; z = v.z; w = v.w;
        }

        public static string luaS_tostring(IntPtr l, int p)
        {
            var s = L(l);
            return s.IsStringOrNumber(p) ? s.ToString(p, false) : null;
        }

        public static bool luaS_tonumber(IntPtr l, int p, ref double d)
        {
            var s = L(l);
            if (s.Type(p) != LuaType.Number) return false;
            d = s.ToNumber(p);
            return true;
        }

        public static bool luaS_toint32(IntPtr l, int p, ref int d)
        {
            var s = L(l);
            if (s.Type(p) != LuaType.Number) return false;
            d = (int)s.ToNumber(p);
            return true;
        }

        public static bool luaS_toboolean(IntPtr l, int p, ref bool b)
        {
            var s = L(l);
            if (!s.IsBoolean(p)) return false;
            b = s.ToBoolean(p);
            return true;
        }

        // The ObjectCache id of the userdata at p whose object is of the named type (or derives from it), else 0.
        public static int luaS_toobject(IntPtr l, int p, string typeName)
        {
            int id = LuaObject.userdataId(l, p);
            object o = ObjectCache.instance.get(id);
            if (o == null) return 0;
            for (Type t = o.GetType(); t != null; t = t.BaseType)
                if (t.Name == typeName) return id;
            foreach (Type i in o.GetType().GetInterfaces())
                if (i.Name == typeName) return id;
            return 0;
        }

        // A registry reference to the function at p, or 0 when it is not a function.
        public static int luaS_tofunction(IntPtr l, int p)
        {
            var s = L(l);
            if (s.Type(p) != LuaType.Function) return 0;
            s.PushCopy(p);
            return s.Ref(LuaRegistry.Index);
        }

        static readonly List<KeyValuePair<string, LuaCSFunction>> gfuncs = new List<KeyValuePair<string, LuaCSFunction>>();

        public static void luaS_beginRegGFunc(int count)
        {
            gfuncs.Clear();
        }

        public static void luaS_addGFunc(string name, LuaCSFunction f)
        {
            gfuncs.Add(new KeyValuePair<string, LuaCSFunction>(name, f));
        }

        public static void luaS_endRegGFunc(IntPtr l)
        {
            var s = L(l);
            foreach (var kv in gfuncs)
            {
                LuaObject.pushFunction(l, kv.Value);
                s.SetGlobal(kv.Key);
            }
            gfuncs.Clear();
        }
    }
}
