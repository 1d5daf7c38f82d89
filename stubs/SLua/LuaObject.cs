// Replacement for SLua's LuaObject (SLua): type tables, members, and the moving of values between C# and Lua.
// A failed check throws a C# exception, which the binding catches and logs; nothing here raises a Lua error.
using System;
using System.Collections.Generic;
using KeraLua;
using UnityEngine;

namespace SLua
{
    /// <summary>
    /// Moves values between C# and Lua through KeraLua. Type tables are global Lua tables, and
    /// their pointers are kept in LuaState.main.tableNames so that a table can later be read back
    /// as a Type. A reference object crosses as a userdata holding only its ObjectCache id, and the
    /// same userdata is pushed again while the registry table at state.weakRef still holds it for
    /// that id; a value type gets a new id and userdata on each push. Each runtime type gets one
    /// metatable, cached by registry reference in state.metatables. Its __index is the type table
    /// of the object's class or nearest base class, when one exists, and its __gc drops the cache
    /// entry once weakRef no longer holds that id. Reading back goes through toType, which checks
    /// the Lua type against the wanted C# type and throws ArgumentException when they do not fit.
    /// </summary>
    public class LuaObject
    {
        // ---- type tables ----

        // Pushes the global table of that name, creating it when missing.
        static void pushGlobalTable(IntPtr l, string name)
        {
            var s = LuaDLL.L(l);
            if (s.GetGlobal(name) != LuaType.Table)
            {
                s.Pop(1);
                s.NewTable();
                s.PushCopy(-1);
                s.SetGlobal(name);
            }
            LuaState.main.tableNames[s.ToPointer(-1)] = name;
        }

        public static void openTypeTable(IntPtr l, string name, string parent = null)
        {
            pushGlobalTable(l, name);
            if (!string.IsNullOrEmpty(parent))
            {
                var s = LuaDLL.L(l);
                s.NewTable();
                pushGlobalTable(l, parent);
                s.SetField(-2, "__index");
                s.SetMetaTable(-2);
            }
        }

        public static void closeTable(IntPtr l) { LuaDLL.L(l).Pop(1); }

        public static bool getTypeTable(IntPtr l, string name)
        {
            pushGlobalTable(l, name);
            return true;
        }

        public static void getEnumTable(IntPtr l, string name) { pushGlobalTable(l, name); }

        public static void popTable(IntPtr l) { LuaDLL.L(l).Pop(1); }

        // Stores f in the open table under its method's name.
        public static void addMember(IntPtr l, LuaCSFunction f)
        {
            pushFunction(l, f);
            LuaDLL.L(l).SetField(-2, f.Method.Name);
        }

        // Stores an enum value in the open table.
        public static void addMember(IntPtr l, int v, string name)
        {
            var s = LuaDLL.L(l);
            s.PushInteger(v);
            s.SetField(-2, name);
        }

        static readonly Dictionary<LuaCSFunction, LuaFunction> wrappers = new Dictionary<LuaCSFunction, LuaFunction>();

        // Pushes a C# function; the wrapper keeps it alive and stops any exception at the native boundary.
        internal static void pushFunction(IntPtr l, LuaCSFunction f)
        {
            LuaFunction w;
            if (!wrappers.TryGetValue(f, out w))
            {
                w = (IntPtr s) =>
                {
                    try
                    {
                        int n = f(s);
                        var ls = LuaDLL.L(s);
                        while (ls.GetTop() < n) ls.PushNil();
                        return n;
                    }
                    catch (Exception e)
                    {
                        Debug.LogError(e.ToString());
                        return 0;
                    }
                };
                wrappers[f] = w;
            }
            LuaDLL.L(l).PushCFunction(w);
        }

        // ---- C# objects as userdata ----

        const string Marker = "__cs";

        // The ObjectCache id held by the userdata at p, or 0 when p holds none of ours.
        internal static int userdataId(IntPtr l, int p)
        {
            var s = LuaDLL.L(l);
            if (s.Type(p) != LuaType.UserData || !s.GetMetaTable(p)) return 0;
            bool ours = s.GetField(-1, Marker) == LuaType.Boolean;
            s.Pop(2);
            return ours ? System.Runtime.InteropServices.Marshal.ReadInt32(s.ToUserData(p)) : 0;
        }

        static void pushObject(IntPtr l, object o)
        {
            var s = LuaDLL.L(l);
            LuaState state = LuaState.main;
            Type t = o.GetType();
            ObjectCache cache = ObjectCache.instance;
            int id = 0;
            if (!t.IsValueType)
            {
                id = cache.idOf(o);
                if (id != 0)
                {
                    s.RawGetInteger(LuaRegistry.Index, state.weakRef);
                    if (s.RawGetInteger(-1, id) == LuaType.UserData)
                    {
                        s.Remove(-2);
                        return;
                    }
                    s.Pop(2);
                }
            }
            if (id == 0) id = cache.add(o);
            IntPtr mem = s.NewUserData(sizeof(int));
            System.Runtime.InteropServices.Marshal.WriteInt32(mem, id);
            pushMetatable(l, state, t);
            s.SetMetaTable(-2);
            if (!t.IsValueType)
            {
                s.RawGetInteger(LuaRegistry.Index, state.weakRef);
                s.PushCopy(-2);
                s.RawSetInteger(-2, id);
                s.Pop(1);
            }
        }

        // The table that objects of type t look their keys up in: their class's, else their nearest base class's.
        static string typeTableName(Lua s, Type t)
        {
            if (t.IsArray) return "Array";
            for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
            {
                LuaType lt = s.GetGlobal(b.Name);
                s.Pop(1);
                if (lt == LuaType.Table) return b.Name;
            }
            return null;
        }

        static void pushMetatable(IntPtr l, LuaState state, Type t)
        {
            var s = LuaDLL.L(l);
            int r;
            if (state.metatables.TryGetValue(t, out r))
            {
                s.RawGetInteger(LuaRegistry.Index, r);
                return;
            }
            s.NewTable();
            s.PushBoolean(true);
            s.SetField(-2, Marker);
            string name = typeTableName(s, t);
            if (name != null)
            {
                s.GetGlobal(name);
                s.SetField(-2, "__index");
            }
            pushFunction(l, gc);
            s.SetField(-2, "__gc");
            pushFunction(l, tostring);
            s.SetField(-2, "__tostring");
            s.PushCopy(-1);
            state.metatables[t] = s.Ref(LuaRegistry.Index);
        }

        static int gc(IntPtr l)
        {
            var s = LuaDLL.L(l);
            int id = System.Runtime.InteropServices.Marshal.ReadInt32(s.ToUserData(1));
            s.RawGetInteger(LuaRegistry.Index, LuaState.main.weakRef);
            // a reference object may have been pushed again since this userdata was dropped
            if (s.RawGetInteger(-1, id) == LuaType.Nil) ObjectCache.instance.remove(id);
            s.Pop(2);
            return 0;
        }

        static int tostring(IntPtr l)
        {
            object o = ObjectCache.instance.get(userdataId(l, 1));
            LuaDLL.L(l).PushString(o == null ? "nil" : o.ToString());
            return 1;
        }

        // ---- C# to Lua ----

        public static void pushValue(IntPtr l, object o)
        {
            var s = LuaDLL.L(l);
            if (o == null || (o is UnityEngine.Object && (UnityEngine.Object)o == null)) { s.PushNil(); return; }
            if (o is Enum) { s.PushInteger(Convert.ToInt64(o)); return; }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Boolean: s.PushBoolean((bool)o); return;
                case TypeCode.String: s.PushString((string)o); return;
                case TypeCode.Char: s.PushInteger((char)o); return;
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64:
                    s.PushInteger(Convert.ToInt64(o)); return;
                case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    LuaDLL.lua_pushnumber(l, Convert.ToDouble(o)); return;
            }
            if (o is LuaCSFunction) { pushFunction(l, (LuaCSFunction)o); return; }
            if (o is LuaDelegate) { s.RawGetInteger(LuaRegistry.Index, ((LuaDelegate)o).reference); return; }
            pushObject(l, o);
        }

        // Pushes o as pushValue does; when neither its class nor a base class has a type table, it is seen through typeName's.
        public static void pushValue(IntPtr l, object o, string typeName)
        {
            pushValue(l, o);
            if (userdataId(l, -1) == 0) return;
            var s = LuaDLL.L(l);
            s.GetMetaTable(-1);
            if (s.GetField(-1, "__index") == LuaType.Nil)
            {
                if (s.GetGlobal(typeName) == LuaType.Table) s.SetField(-3, "__index");
                else s.Pop(1);
            }
            s.Pop(2);
        }

        public static void pushEnum(IntPtr l, int e) { LuaDLL.L(l).PushInteger(e); }

        // ---- Lua to C# ----

        public static object checkSelf(IntPtr l)
        {
            return ObjectCache.instance.get(userdataId(l, 1));
        }

        // Writes a struct that a binding changed back into the userdata at index 1, which holds its own copy.
        public static void setBack(IntPtr l, object o)
        {
            ObjectCache.instance.setBack(userdataId(l, 1), o);
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)toType(l, p, typeof(T));
            return v != null;
        }

        public static bool checkValueType<T>(IntPtr l, int p, out T v) where T : struct
        {
            v = (T)toType(l, p, typeof(T));
            return true;
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T v) where T : struct
        {
            v = (T)toType(l, p, typeof(T));
            return true;
        }

        public static bool checkArray<T>(IntPtr l, int p, out T[] v)
        {
            v = (T[])toType(l, p, typeof(T[]));
            return v != null;
        }

        // Reads a Lua table or array at p, else the arguments from p to the top.
        public static bool checkParams<T>(IntPtr l, int p, out T[] v)
        {
            var s = LuaDLL.L(l);
            int top = s.GetTop();
            if (top == p && (s.Type(p) == LuaType.Table || ObjectCache.instance.get(userdataId(l, p)) is Array))
                return checkArray(l, p, out v);
            v = new T[Math.Max(0, top - p + 1)];
            for (int i = p; i <= top; i++) v[i - p] = (T)toType(l, i, typeof(T));
            return true;
        }

        static bool isVector(Type t)
        {
            return t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Vector4) || t == typeof(Quaternion) || t == typeof(Color);
        }

        public static bool matchType(IntPtr l, int p, Type t)
        {
            var s = LuaDLL.L(l);
            switch (s.Type(p))
            {
                case LuaType.None:
                case LuaType.Nil: return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Number: return t == typeof(object) || t.IsEnum || (t.IsPrimitive && t != typeof(bool));
                case LuaType.String: return t == typeof(object) || t == typeof(string) || t == typeof(Type);
                case LuaType.Boolean: return t == typeof(object) || t == typeof(bool);
                case LuaType.Function: return t == typeof(object) || t == typeof(LuaDelegate) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.Table: return t == typeof(object) || t == typeof(Type) || t.IsArray || isVector(t) || isStruct(t) || (isList(t) && firstMatches(l, p, t));
                case LuaType.UserData:
                    object o = ObjectCache.instance.get(userdataId(l, p));
                    return o != null && (t.IsInstanceOfType(o) || (isVector(t) && isVector(o.GetType())));
            }
            return false;
        }

        // True when the values from index from to total match these types in turn.
        public static bool matchType(IntPtr l, int total, int from, params Type[] t)
        {
            if (total - from + 1 != t.Length) return false;
            for (int i = 0; i < t.Length; i++) if (!matchType(l, from + i, t[i])) return false;
            return true;
        }

        // The value at p as an object of type t; throws when it cannot be one.
        internal static object toType(IntPtr l, int p, Type t)
        {
            var s = LuaDLL.L(l);
            p = s.AbsIndex(p);
            LuaType lt = s.Type(p);
            Type nt = Nullable.GetUnderlyingType(t);
            if (lt == LuaType.Nil || lt == LuaType.None)
            {
                if (t.IsValueType && nt == null) throw new ArgumentException(string.Format("expected {0} at argument {1}, got nil", t.Name, p));
                return null;
            }
            if (nt != null) t = nt;
            if (t == typeof(object)) return toObject(l, p);
            if (t == typeof(Type) && (lt == LuaType.String || lt == LuaType.Table))
            {
                string name;
                if (lt == LuaType.String) name = s.ToString(p, false);
                else if (!LuaState.main.tableNames.TryGetValue(s.ToPointer(p), out name)) throw new ArgumentException(string.Format("expected a type table at argument {0}", p));
                return findType(name);
            }
            if (t == typeof(LuaDelegate))
            {
                if (lt != LuaType.Function) throw new ArgumentException(string.Format("expected function at argument {0}, got {1}", p, s.TypeName(lt)));
                return new LuaDelegate(l, LuaDLL.luaS_tofunction(l, p));
            }
            if (lt == LuaType.UserData)
            {
                object o = ObjectCache.instance.get(userdataId(l, p));
                if (o != null && t.IsInstanceOfType(o)) return o;
                if (o != null && isVector(t)) return checkVector(l, p, t);
                if (o is Array && t.IsArray) return toArray(l, p, t.GetElementType());
                if (o != null && t.IsEnum && o.GetType().IsEnum) return Enum.ToObject(t, Convert.ToInt64(o));
                throw new ArgumentException(string.Format("expected {0} at argument {1}, got {2}", t.Name, p, o == null ? "userdata" : o.GetType().Name));
            }
            if (lt == LuaType.Number)
            {
                if (t.IsEnum) return Enum.ToObject(t, s.IsInteger(p) ? s.ToInteger(p) : (long)s.ToNumber(p));
                if (t == typeof(string)) return s.ToString(p, false);
                double d = s.ToNumber(p);
                switch (Type.GetTypeCode(t))
                {
                    case TypeCode.Char: return (char)d;
                    case TypeCode.SByte: return (sbyte)d;
                    case TypeCode.Byte: return (byte)d;
                    case TypeCode.Int16: return (short)d;
                    case TypeCode.UInt16: return (ushort)d;
                    case TypeCode.Int32: return (int)d;
                    case TypeCode.UInt32: return (uint)d;
                    case TypeCode.Int64: return s.IsInteger(p) ? s.ToInteger(p) : (long)d;
                    case TypeCode.UInt64: return (ulong)d;
                    case TypeCode.Single: return (float)d;
                    case TypeCode.Double: return d;
                    case TypeCode.Decimal: return (decimal)d;
                }
            }
            else if (lt == LuaType.String && t == typeof(string)) return s.ToString(p, false);
            else if (lt == LuaType.Boolean && t == typeof(bool)) return s.ToBoolean(p);
            else if (lt == LuaType.Table)
            {
                if (isVector(t)) return checkVector(l, p, t);
                if (t.IsArray) return toArray(l, p, t.GetElementType());
                if (isList(t)) return Activator.CreateInstance(t, toArray(l, p, t.GetGenericArguments()[0]));
                if (isStruct(t)) return toStruct(l, p, t);
            }
            throw new ArgumentException(string.Format("expected {0} at argument {1}, got {2}", t.Name, p, s.TypeName(lt)));
        }

        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        // The type that a type table or a name stands for: its full name, else its short name (a Unity object's first).
        static Type findType(string name)
        {
            Type found;
            if (types.TryGetValue(name, out found)) return found;
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                Type[] all;
                try { all = a.GetTypes(); }
                catch (System.Reflection.ReflectionTypeLoadException e) { all = e.Types; }
                foreach (Type t in all)
                {
                    if (t == null || (t.FullName != name && t.Name != name)) continue;
                    if (t.FullName == name) { found = t; break; }
                    if (found == null || (!typeof(UnityEngine.Object).IsAssignableFrom(found) && typeof(UnityEngine.Object).IsAssignableFrom(t))) found = t;
                }
                if (found != null && found.FullName == name) break;
            }
            if (found == null) throw new ArgumentException("no type named " + name);
            types[name] = found;
            return found;
        }

        // A Lua value as C# sees it when any type will do.
        static object toObject(IntPtr l, int p)
        {
            var s = LuaDLL.L(l);
            switch (s.Type(p))
            {
                case LuaType.Number: return s.ToNumber(p);
                case LuaType.String: return s.ToString(p, false);
                case LuaType.Boolean: return s.ToBoolean(p);
                case LuaType.Function: return new LuaDelegate(l, LuaDLL.luaS_tofunction(l, p));
                case LuaType.UserData: return ObjectCache.instance.get(userdataId(l, p));
                case LuaType.Table: return toArray(l, p, typeof(object));
            }
            return null;
        }

        static Array toArray(IntPtr l, int p, Type elem)
        {
            var s = LuaDLL.L(l);
            if (s.Type(p) == LuaType.UserData)
            {
                Array src = (Array)ObjectCache.instance.get(userdataId(l, p));
                if (src.GetType().GetElementType() == elem) return src;
                Array copy = Array.CreateInstance(elem, src.Length);
                for (int i = 0; i < src.Length; i++) copy.SetValue(src.GetValue(i), i);
                return copy;
            }
            int n = (int)s.Length(p);
            Array a = Array.CreateInstance(elem, n);
            for (int i = 1; i <= n; i++)
            {
                s.RawGetInteger(p, i);
                try { a.SetValue(toType(l, -1, elem), i - 1); }
                finally { s.Pop(1); }
            }
            return a;
        }

        static bool isList(Type t) { return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>); }

        static bool isStruct(Type t) { return t.IsValueType && !t.IsPrimitive && !t.IsEnum && Nullable.GetUnderlyingType(t) == null; }

        // A table for a List<T>: empty, or its first element is a T.
        static bool firstMatches(IntPtr l, int p, Type t)
        {
            var s = LuaDLL.L(l);
            s.RawGetInteger(p, 1);
            try { return s.Type(-1) == LuaType.Nil || matchType(l, s.GetTop(), t.GetGenericArguments()[0]); }
            finally { s.Pop(1); }
        }

        // A struct from a table: its public fields and settable properties from the keys of their names; the rest default.
        static object toStruct(IntPtr l, int p, Type t)
        {
            var s = LuaDLL.L(l);
            object v = Activator.CreateInstance(t);
            var flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
            foreach (var f in t.GetFields(flags))
            {
                try { if (s.GetField(p, f.Name) != LuaType.Nil) f.SetValue(v, toType(l, -1, f.FieldType)); }
                finally { s.Pop(1); }
            }
            foreach (var pi in t.GetProperties(flags))
            {
                if (!pi.CanWrite || pi.GetIndexParameters().Length != 0) continue;
                try { if (s.GetField(p, pi.Name) != LuaType.Nil) pi.SetValue(v, toType(l, -1, pi.PropertyType)); }
                finally { s.Pop(1); }
            }
            return v;
        }

        static float field(Lua s, int p, string key, float def)
        {
            float v = s.GetField(p, key) == LuaType.Number ? (float)s.ToNumber(-1) : def;
            s.Pop(1);
            return v;
        }

        // A Vector2/3/4, Quaternion or Color from a table {x=,y=,z=,w=} / {r=,g=,b=,a=}, or from another such value.
        internal static object checkVector(IntPtr l, int p, Type t)
        {
            var s = LuaDLL.L(l);
            p = s.AbsIndex(p);
            float x, y, z, w;
            if (s.Type(p) == LuaType.Table)
            {
                bool color = t == typeof(Color);
                x = field(s, p, color ? "r" : "x", 0);
                y = field(s, p, color ? "g" : "y", 0);
                z = field(s, p, color ? "b" : "z", 0);
                w = field(s, p, color ? "a" : "w", color ? 1 : 0);
            }
            else
            {
                object o = ObjectCache.instance.get(userdataId(l, p));
                if (o != null && o.GetType() == t) return o;
                if (o is Vector2) { Vector2 v = (Vector2)o; x = v.x; y = v.y; z = 0; w = 0; }
                else if (o is Vector3) { Vector3 v = (Vector3)o; x = v.x; y = v.y; z = v.z; w = 0; }
                else if (o is Vector4) { Vector4 v = (Vector4)o; x = v.x; y = v.y; z = v.z; w = v.w; }
                else if (o is Quaternion) { Quaternion v = (Quaternion)o; x = v.x; y = v.y; z = v.z; w = v.w; }
                else if (o is Color) { Color v = (Color)o; x = v.r; y = v.g; z = v.b; w = v.a; }
                else throw new ArgumentException(string.Format("expected {0} at argument {1}", t.Name, p));
            }
            if (t == typeof(Vector2)) return new Vector2(x, y);
            if (t == typeof(Vector3)) return new Vector3(x, y, z);
            if (t == typeof(Vector4)) return new Vector4(x, y, z, w);
            if (t == typeof(Quaternion)) return new Quaternion(x, y, z, w);
            return new Color(x, y, z, w);
        }
    }
}
