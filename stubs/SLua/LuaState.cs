// Replacement for SLua's LuaState (SLua): one Lua 5.4 VM from KeraLua, with print sent to Debug.Log and errors logged.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using KeraLua;
using UnityEngine;

namespace SLua
{
    public class LuaState : IDisposable
    {
        public static LuaState main;

        public IntPtr L;
        internal Lua lua;
        internal bool closed;
        internal int weakRef;
        internal readonly Dictionary<Type, int> metatables = new Dictionary<Type, int>();
        // The names of the type tables, by their address: a type table given where C# takes a System.Type.
        internal readonly Dictionary<IntPtr, string> tableNames = new Dictionary<IntPtr, string>();
        // Lua errors caught since the start (script load or run failures, failed calls into Lua).
        public static int errorCount;

        static readonly LuaFunction traceback = Traceback;
        static readonly LuaCSFunction print = Print;

        public LuaState()
        {
            lua = new Lua();
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            main = this;
            ObjectCache.instance = new ObjectCache();
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            weakRef = lua.Ref(LuaRegistry.Index);
            LuaObject.pushFunction(L, print);
            lua.SetGlobal("print");
        }

        static int Print(IntPtr l)
        {
            var s = LuaDLL.L(l);
            int n = s.GetTop();
            var sb = new StringBuilder();
            for (int i = 1; i <= n; i++)
            {
                if (i > 1) sb.Append('\t');
                sb.Append(s.ToString(i, true));
            }
            Debug.Log(sb.ToString());
            return 0;
        }

        static int Traceback(IntPtr l)
        {
            var s = LuaDLL.L(l);
            s.Traceback(s, s.ToString(1, true), 1);
            return 1;
        }

        // Calls the function below the nargs arguments on top of the stack, logging a failure with its traceback.
        internal static bool pcall(IntPtr l, int nargs, int nresults)
        {
            var s = LuaDLL.L(l);
            int func = s.GetTop() - nargs;
            s.PushCFunction(traceback);
            s.Insert(func);
            LuaStatus st = s.PCall(nargs, nresults, func);
            s.Remove(func);
            if (st == LuaStatus.OK) return true;
            Debug.LogError(s.ToString(-1, false));
            s.Pop(1);
            errorCount++;
            return false;
        }

        // Calls a function given to Lua_GlobalFunction_Manual's Register... functions, with its arguments.
        public void call(int reference, params object[] args)
        {
            if (reference != 0) new LuaDelegate(L, reference).call(args);
        }

        // The function at a global path such as "AkSDK.OnLogin" (tables joined by dots), or null when there is none.
        public LuaDelegate getFunction(string path)
        {
            int top = lua.GetTop();
            string[] keys = path.Split('.');
            LuaType t = lua.GetGlobal(keys[0]);
            for (int i = 1; i < keys.Length && t == LuaType.Table; i++)
            {
                t = lua.GetField(-1, keys[i]);
                lua.Remove(-2);
            }
            LuaDelegate f = t == LuaType.Function ? new LuaDelegate(L, LuaDLL.luaS_tofunction(L, -1)) : null;
            lua.SetTop(top);
            return f;
        }

        // Runs a file; its folder is where require looks for modules.
        public object doFile(string path)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            lua.GetGlobal("package");
            lua.PushString(dir + "/?.lua;" + dir + "/?/init.lua");
            lua.SetField(-2, "path");
            lua.Pop(1);
            if (!File.Exists(path))
            {
                Debug.LogError("Lua file not found: " + path);
                errorCount++;
                return null;
            }
            return load(lua.LoadFile(path), path);
        }

        public object doString(string chunk, string name = "chunk")
        {
            return load(lua.LoadString(chunk, name), name);
        }

        object load(LuaStatus st, string name)
        {
            if (st != LuaStatus.OK)
            {
                Debug.LogError(name + ": " + lua.ToString(-1, false));
                lua.Pop(1);
                errorCount++;
                return null;
            }
            int top = lua.GetTop() - 1;
            if (!pcall(L, 0, 1)) return null;
            object ret = lua.GetTop() > top ? LuaObject.toType(L, -1, typeof(object)) : null;
            lua.SetTop(top);
            return ret;
        }

        public void Dispose()
        {
            if (closed) return;
            closed = true;
            lua.Close();
            if (main == this) main = null;
        }
    }
}
