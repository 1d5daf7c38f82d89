/*
 * Adds hand-written GameObject helpers to the Lua-side "GameObject" type table through SLua. Each
 * static function is a Lua callback that reads its arguments off the Lua stack, takes the stack
 * top minus one as its argument count, picks a branch by that count, runs the Unity call and
 * returns how many values it left for Lua. Methods that act on an object read it with checkSelf
 * from slot 1 and their other arguments from slot 2 on, while CreateEmptyGameObject and
 * InstantiateGameObject skip slot 1. Exceptions are logged through KEngine.XLog and end in zero
 * results. reg attaches the functions to the table and pops it.
 */
using System;
using UnityEngine;

using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_GameObject_Manual : LuaObject
{
	public Lua_UnityEngine_GameObject_Manual()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int CreateEmptyGameObject(IntPtr l)
	{
		int result;
		try
		{
			// Slot 1 holds the receiver of a colon call and is skipped, so d counts only the real
			// arguments; for example, a call with a parent, false and "Name" gives a top of 4 and
			// d of 3.
			int d = LuaDLL.lua_gettop(l) - 1;
			if (d == 0)
			{
				GameObject gameObject = new GameObject();
				LuaObject.pushValue(l, gameObject);
				result = 1;
			}
			else if (d == 1)
			{
				GameObject gameObject2;
				LuaObject.checkType<GameObject>(l, 2, out gameObject2);
				GameObject gameObject3 = new GameObject();
				// The one-argument SetParent keeps the new object's world position while moving it
				// under the parent.
				gameObject3.transform.SetParent(gameObject2.transform);
				LuaObject.pushValue(l, gameObject3);
				result = 1;
			}
			else if (d == 2)
			{
				GameObject gameObject4;
				LuaObject.checkType<GameObject>(l, 2, out gameObject4);
				bool b;
				LuaObject.checkType(l, 3, out b);
				GameObject gameObject5 = new GameObject();
				// b is the worldPositionStays flag: true keeps the world position, false keeps the
				// local values relative to the new parent.
				gameObject5.transform.SetParent(gameObject4.transform, b);
				LuaObject.pushValue(l, gameObject5);
				result = 1;
			}
			else if (d == 3)
			{
				GameObject gameObject6;
				LuaObject.checkType<GameObject>(l, 2, out gameObject6);
				bool b2;
				LuaObject.checkType(l, 3, out b2);
				string name;
				LuaObject.checkType(l, 4, out name);
				// Only this four-argument form names the object; the other forms use Unity's
				// default name.
				GameObject gameObject7 = new GameObject(name);
				gameObject7.transform.SetParent(gameObject6.transform, b2);
				LuaObject.pushValue(l, gameObject7);
				result = 1;
			}
			else
			{
				// Four or more arguments return no values to Lua.
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int FindChildGameObject(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				// checkSelf reads slot 1, and Unity's overloaded == also treats a destroyed
				// GameObject as null here.
				GameObject gameObject = (GameObject)LuaObject.checkSelf(l);
				if (gameObject == null)
				{
					Debug.LogError("Can't find UnityEngine.GameObject!!!");
					result = 0;
				}
				else
				{
					string name;
					LuaObject.checkType(l, 2, out name);
					GameObject gameObject2 = null;
					// Transform.Find matches a direct child by name or a slash-separated path
					// below this object, not a search of every descendant.
					Transform transform = gameObject.transform.Find(name);
					if (transform != null && transform.gameObject != null)
					{
						gameObject2 = transform.gameObject;
					}
					// When nothing matches, the null pushed here reaches Lua as nil.
					LuaObject.pushValue(l, gameObject2);
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int SetParentGameObject(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				GameObject gameObject = (GameObject)LuaObject.checkSelf(l);
				if (gameObject == null)
				{
					Debug.LogError("Can't find UnityEngine.GameObject!!!");
					result = 0;
				}
				else
				{
					GameObject gameObject2;
					LuaObject.checkType<GameObject>(l, 2, out gameObject2);
					// As in CreateEmptyGameObject, the one-argument SetParent keeps world position
					// and the two-argument form below lets Lua choose.
					gameObject.transform.SetParent(gameObject2.transform);
					result = 1;
				}
			}
			else if (argc == 2)
			{
				GameObject gameObject3 = (GameObject)LuaObject.checkSelf(l);
				if (gameObject3 == null)
				{
					Debug.LogError("Can't find UnityEngine.GameObject!!!");
					result = 0;
				}
				else
				{
					GameObject gameObject4;
					LuaObject.checkType<GameObject>(l, 2, out gameObject4);
					bool b;
					LuaObject.checkType(l, 3, out b);
					gameObject3.transform.SetParent(gameObject4.transform, b);
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int GetParentGameObject(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				GameObject gameObject = (GameObject)LuaObject.checkSelf(l);
				if (gameObject == null)
				{
					Debug.LogError("Can't find UnityEngine.GameObject!!!");
					result = 0;
				}
				else
				{
					// A root object has no parent, so this throws; the catch logs it and the call
					// returns zero values.
					LuaObject.pushValue(l, gameObject.transform.parent.gameObject);
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int InstantiateGameObject(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				GameObject original;
				LuaObject.checkType<GameObject>(l, 2, out original);
				// With one argument the copy has no parent; with two it is placed under the given
				// parent's transform.
				GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(original);
				LuaObject.pushValue(l, gameObject);
				result = 1;
			}
			else if (argc == 2)
			{
				GameObject original2;
				LuaObject.checkType<GameObject>(l, 2, out original2);
				GameObject gameObject2;
				LuaObject.checkType<GameObject>(l, 3, out gameObject2);
				GameObject gameObject3 = UnityEngine.Object.Instantiate<GameObject>(original2, gameObject2.transform);
				LuaObject.pushValue(l, gameObject3);
				result = 1;
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int SetActiveWithCallback(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2)
			{
				// The object, flag and callback are all read before the null check, so a missing
				// object still needs a valid callback in slot 3.
				GameObject gameObject = (GameObject)LuaObject.checkSelf(l);
				bool active;
				LuaObject.checkType(l, 2, out active);
				LuaDelegate luaDelegate;
				LuaObject.checkType(l, 3, out luaDelegate);
				if (gameObject == null)
				{
					// The callback runs even when the object is missing; the stack is then cleared
					// before returning.
					luaDelegate.pcall(0, 0);
					LuaDLL.lua_settop(l, 0);
					result = 1;
				}
				else
				{
					gameObject.SetActive(active);
					// The callback runs after SetActive, so Lua code in it sees the new active
					// state.
					luaDelegate.pcall(0, 0);
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int GetStringLayer(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				GameObject gameObject = (GameObject)LuaObject.checkSelf(l);
				if (gameObject == null)
				{
					Debug.LogError("Can't find UnityEngine.GameObject!!!");
					result = 0;
				}
				else
				{
					// LayerToName gives the name set in the project's layer settings for the
					// index.
					string s = LayerMask.LayerToName(gameObject.layer);
					LuaObject.pushValue(l, s);
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int SetStringLayer(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 2)
			{
				GameObject gameObject = (GameObject)LuaObject.checkSelf(l);
				if (gameObject == null)
				{
					Debug.LogError("Can't find UnityEngine.GameObject!!!");
					result = 0;
				}
				else
				{
					string layerName;
					LuaObject.checkType(l, 2, out layerName);
					bool withChildren;
					LuaObject.checkType(l, 3, out withChildren);
					// NameToLayer returns -1 for an unknown name, and Unity has 32 layers (0 to
					// 31), so any other value returns zero results without changing anything.
					int layer = LayerMask.NameToLayer(layerName);
					if (layer < 0 || layer > 31)
					{
						result = 0;
					}
					else
					{
						gameObject.layer = layer;
						if (withChildren)
						{
							// Passing true includes inactive children, and the result also
							// contains the object's own transform, which gets the layer a second
							// time.
							Transform[] componentsInChildren = gameObject.GetComponentsInChildren<Transform>(true);
							for (int i = 0; i < componentsInChildren.Length; i++)
							{
								componentsInChildren[i].gameObject.layer = layer;
							}
						}
						result = 1;
					}
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int GetIndexInParentChilds(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				GameObject gameObject = (GameObject)LuaObject.checkSelf(l);
				if (gameObject == null)
				{
					Debug.LogError("Can't find UnityEngine.GameObject!!!");
					result = 0;
				}
				else
				{
					if (gameObject.transform.parent != null)
					{
						// The index counts only active siblings before this object; for children A
						// (active), B (inactive) and C (active, this object) the result is 1.
						float activeIndex = 0f;
						int activeCount = 0;
						int childCount = gameObject.transform.parent.childCount;
						for (int i = 0; i < childCount; i++)
						{
							Transform child = gameObject.transform.parent.GetChild(i);
							if (child.gameObject.activeSelf)
							{
								// If this object is itself inactive it is never matched, and 0 is
								// pushed.
								if (child == gameObject.transform)
								{
									activeIndex = activeCount;
									break;
								}
								activeCount++;
							}
						}
						// The index is pushed as a float, so Lua receives a number rather than an
						// integer type.
						LuaObject.pushValue(l, activeIndex);
					}
					else
					{
						// With no parent there are no siblings to count, so nil is returned.
						LuaDLL.lua_pushnil(l);
					}
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int GetChildCount(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				GameObject gameObject = (GameObject)LuaObject.checkSelf(l);
				if (gameObject == null)
				{
					Debug.LogError("Can't find UnityEngine.GameObject!!!");
					result = 0;
				}
				else
				{
					// childCount counts only direct children, active or not.
					int childCount = gameObject.transform.childCount;
					LuaObject.pushValue(l, childCount);
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction)), UnityEngine.Scripting.Preserve]
	public static int ContainChild(IntPtr l)
	{
		int result;
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				GameObject gameObject = (GameObject)LuaObject.checkSelf(l);
				if (gameObject == null)
				{
					Debug.LogError("Can't find UnityEngine.GameObject!!!");
					result = 0;
				}
				else
				{
					string name;
					LuaObject.checkType(l, 2, out name);
					// Uses the same Find rules as FindChildGameObject, but returns only whether a
					// match exists.
					Transform transform = gameObject.transform.Find(name);
					bool value = true;
					if (transform == null)
					{
						value = false;
					}
					LuaObject.pushValue(l, value);
					result = 1;
				}
			}
			else
			{
				result = 0;
			}
		}
		catch (Exception ex)
		{
			KEngine.XLog.LogError(ex.Message);
			result = 0;
		}
		return result;
	}

	[UnityEngine.Scripting.Preserve]
	public static void reg(IntPtr l)
	{
		// getTypeTable leaves the "GameObject" table on the stack, and addMember registers each
		// function on it under the method's own name.
		if (LuaObject.getTypeTable(l, "GameObject"))
		{
			LuaObject.addMember(l, CreateEmptyGameObject);
			LuaObject.addMember(l, FindChildGameObject);
			LuaObject.addMember(l, ContainChild);
			LuaObject.addMember(l, GetChildCount);
			LuaObject.addMember(l, SetParentGameObject);
			LuaObject.addMember(l, GetParentGameObject);
			LuaObject.addMember(l, InstantiateGameObject);
			LuaObject.addMember(l, SetActiveWithCallback);
			LuaObject.addMember(l, GetStringLayer);
			LuaObject.addMember(l, SetStringLayer);
			LuaObject.addMember(l, GetIndexInParentChilds);
		}
		// Pops the table pushed by getTypeTable to restore the stack.
		LuaObject.popTable(l);
	}
}
