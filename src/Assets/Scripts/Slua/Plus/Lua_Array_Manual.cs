/*
 * Exposes C# arrays to Lua as a type table named Array, whose methods are called with self at
 * stack index 1, hence argc = gettop - 1. ToTable, GetValue and GetLength read the array through
 * checkSelf and push a result back. SetValue reads the new value with popValue, which yields
 * Lua-native forms such as a double for non-int numbers, and changeType then converts it to the
 * element type. Indexes from Lua are 1-based and are shifted down by one before they touch the
 * array. Exceptions are logged and the call returns no results.
 */
using System;
using System.Runtime.CompilerServices;
using SLua;
using UnityEngine;
using KEngine;

public class Lua_Array_Manual : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		openTypeTable(l, "Array", string.Empty);
		addMember(l, ToTable);
		addMember(l, GetValue);
		addMember(l, SetValue);
		addMember(l, GetLength);
		closeTable(l);
	}

	// 将Array转换为Lua的table
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ToTable(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Array self = (Array)checkSelf(l);
				if (self == null) {
					Debug.LogError("Can't find Array!!!");
					return 0;
				}
				// 创建table
				LuaDLL.lua_createtable(l, self.Length, 0);
				for (int i = 0; i < self.Length; ++i) {
					pushValue(l, self.GetValue(i));
					LuaDLL.lua_rawseti(l, -2, i + 1);
				}
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	// 从数组中获取指定索引的值
	[MonoPInvokeCallback(typeof(LuaFunctionCallback))]
	static public int GetValue(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1) {
				Array self = (Array)checkSelf(l);
				if (self == null) {
					Debug.LogError("Can't find Array!!!");
					return 0;
				}
				int index;
				checkType(l, 2, out index);
				// Lua index 1 reads element 0; an out-of-range index throws and is logged by the
				// catch.
				object obj = self.GetValue(index - 1);
				pushValue(l, obj);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	// 设置数组中指定索引的值
	[MonoPInvokeCallback(typeof(LuaFunctionCallback))]
	static public int SetValue(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2) {
				Array self = (Array)checkSelf(l);
				if (self == null) {
					Debug.LogError("Can't find Array!!!");
					return 0;
				}
				int index;
				checkType(l, 2, out index);
				Type type = self.GetType().GetElementType();
				// For a float array popValue returns a double, so changeType turns 1.5 into 1.5f
				// before Array.SetValue sees it.
				object obj = popValue(l, type, 3);
				self.SetValue(changeType(obj, type), index - 1);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	// 获取数组的长度
	[MonoPInvokeCallback(typeof(LuaFunctionCallback))]
	static public int GetLength(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0) {
				Array self = (Array)checkSelf(l);
				if (self == null) {
					Debug.LogError("Can't find Array!!!");
					return 0;
				}
				pushValue(l, self.Length);
				return 1;
			}
		} catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	// 把栈中指定位置的数据转成对象
	static object popValue(IntPtr l, Type t, int p) {
			if (t == typeof(bool)) {
				bool v = false;
				if (LuaDLL.luaS_toboolean(l, p, ref v)) {
					return v;
				}
			} else if (t == typeof(string)) {
				return LuaDLL.luaS_tostring(l, p);
			} else if (t == typeof(float) || t == typeof(double) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t.IsEnum) {
				double d = 0.0;
				if (LuaDLL.luaS_tonumber(l, p, ref d)) {
					return d;
				}
			} else if (t == typeof(int)) {
				int d = 0;
				if (LuaDLL.luaS_toint32(l, p, ref d)) {
					return d;
				}
			} else {
				// Any other type is resolved by type name, and a nonzero result is a key into
				// ObjectCache. If a read in any branch fails, the method falls through to null.
				int ret = LuaDLL.luaS_toobject(l, p, t.Name);
				if (ret != 0) {
					object o = ObjectCache.instance.get(ret);
					return o;
				}
			}
		return null;
	}

	/// <summary>
	/// Object targets, null and values already of type t pass through unchanged. Enums go through
	/// Int64, so 2.0 becomes 2L and then the enum member with value 2. If conversion throws, the
	/// value is returned as is and Array.SetValue rejects it.
	/// </summary>
	public static object changeType(object obj, Type t) {
		if (t == typeof(object) || obj == null) {
			return obj;
		}
		if (obj.GetType() == t) {
			return obj;
		}
		try {
			if (t.IsEnum) {
				return Enum.ToObject(t, Convert.ToInt64(obj));
			}
			return Convert.ChangeType(obj, t);
		}
		catch {
			return obj;
		}
	}
}
