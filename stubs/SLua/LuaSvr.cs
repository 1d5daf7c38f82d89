// Replacement for SLua's LuaSvr (SLua): creates the state, runs the binders in [LuaBinder] order, runs a script.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SLua
{
    public class LuaSvr
    {
        public static LuaState mainState;
        public LuaState luaState;

        public void init()
        {
            luaState = new LuaState();
            mainState = luaState;
            bind(luaState.L);
        }

        // Calls the static BindList of every class marked [LuaBinder(n)], in ascending n.
        static void bind(IntPtr l)
        {
            var binders = new List<KeyValuePair<int, Type>>();
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type t in types)
                {
                    var attr = t.GetCustomAttribute<LuaBinderAttribute>();
                    if (attr != null) binders.Add(new KeyValuePair<int, Type>(attr.order, t));
                }
            }
            foreach (var b in binders.OrderBy(b => b.Key))
            {
                FieldInfo f = b.Value.GetField("BindList", BindingFlags.Public | BindingFlags.Static);
                var list = (Action<IntPtr>[])f.GetValue(null);
                foreach (var reg in list) reg(l);
            }
        }

        public object start(string mainFile)
        {
            return luaState.doFile(mainFile);
        }
    }
}
