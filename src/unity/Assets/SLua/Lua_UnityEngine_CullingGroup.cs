/*
 * Exposes UnityEngine.CullingGroup to Lua through SLua. Each public static method is a callback
 * that Lua invokes natively. It reads the receiver from Lua stack slot 1 and converts the
 * following slots into C# arguments. It then calls the matching CullingGroup member and pushes any
 * result back. reg builds the Lua type table named CullingGroup from these callbacks, so it must
 * run before scripts can call them. The argument count, and for QueryIndices and
 * SetDistanceReferencePoint the type of the first argument, selects the overload. Exceptions are
 * logged through KEngine.XLog and become a return of 0 instead of propagating.
 */
using System;
using SLua;

/// <summary>
/// Preserve keeps the class from being removed by Unity's managed code stripping.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_CullingGroup_Auto : LuaObject
{
	static LuaCSFunction eraseSwapBackFunction;

	static LuaCSFunction disposeFunction;

	static LuaCSFunction getOnStateChangedFunction;

	static LuaCSFunction setOnStateChangedFunction;

	static LuaCSFunction getEnabledFunction;

	static LuaCSFunction setEnabledFunction;

	static LuaCSFunction getTargetCameraFunction;

	static LuaCSFunction setTargetCameraFunction;

	static LuaCSFunction setBoundingSpheresFunction;

	static LuaCSFunction setBoundingSphereCountFunction;

	static LuaCSFunction queryIndicesFunction;

	static LuaCSFunction isVisibleFunction;

	static LuaCSFunction getDistanceFunction;

	static LuaCSFunction setBoundingDistancesFunction;

	static LuaCSFunction setDistanceReferencePointFunction;

	/// <summary>
	/// MonoPInvokeCallback lets native Lua call this static method under ahead-of-time compilation.
	/// The int returned is the number of results Lua takes from the stack.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int EraseSwapBack(IntPtr l)
	{
		try
		{
			// Slot 1 holds the CullingGroup itself, as in group:EraseSwapBack(3). Subtracting 1
			// counts only real arguments, so a stack of 2 gives argc 1.
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				// The cast to object makes this a plain reference comparison, so no overloaded
				// equality operator is involved.
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("EraseSwapBack:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				int index;
				// Slot 2 is read as an int. A value that cannot convert throws, which the catch
				// below logs.
				checkType(l, 2, out index);
				cullingGroup.EraseSwapBack(index);
				return 1;
			}
		}
		catch (Exception e)
		{
			// Only the message is logged, without a stack trace, and Lua receives no results.
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		// Reached when the argument count does not match. Nothing is logged in that case.
		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Dispose(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Dispose takes no arguments besides the receiver, so only argc 0 is accepted.
			if (argc == 0)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("Dispose:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				cullingGroup.Dispose();
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetOnStateChanged(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("GetOnStateChanged:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				UnityEngine.CullingGroup.StateChanged result = cullingGroup.onStateChanged;
				// Casting to object selects the general pushValue overload so the delegate value
				// is pushed as an object.
				pushValue(l, (object)result);
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetOnStateChanged(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("SetOnStateChanged:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				UnityEngine.CullingGroup.StateChanged value;
				// LuaDelegation converts the Lua value in slot 2 into a StateChanged delegate
				// before it replaces the group's handler.
				LuaDelegation.checkDelegate(l, 2, out value);
				cullingGroup.onStateChanged = value;
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetEnabled(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("GetEnabled:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				bool result = cullingGroup.enabled;
				// The bool is pushed as a Lua boolean, the single result.
				pushValue(l, result);
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetEnabled(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("SetEnabled:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				bool value;
				// Slot 2 must convert to bool; otherwise checkType throws and the catch returns 0.
				checkType(l, 2, out value);
				cullingGroup.enabled = value;
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetTargetCamera(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 0)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("GetTargetCamera:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				UnityEngine.Camera result = cullingGroup.targetCamera;
				// The camera is pushed as the single result.
				pushValue(l, result);
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetTargetCamera(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("SetTargetCamera:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				UnityEngine.Camera value;
				// Slot 2 is converted to a Camera before assignment.
				checkType(l, 2, out value);
				cullingGroup.targetCamera = value;
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetBoundingSpheres(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("SetBoundingSpheres:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				UnityEngine.BoundingSphere[] array;
				// checkArray turns the Lua value in slot 2 into a BoundingSphere array that is
				// passed to the group.
				checkArray(l, 2, out array);
				cullingGroup.SetBoundingSpheres(array);
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetBoundingSphereCount(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("SetBoundingSphereCount:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				int value;
				checkType(l, 2, out value);
				// The int from slot 2 is handed to SetBoundingSphereCount.
				cullingGroup.SetBoundingSphereCount(value);
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int QueryIndices(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			// Three overloads share this name, so arity and the Lua type of slot 2 pick one.
			// group:QueryIndices(0, arr, 0) has argc 3 and a number in slot 2, so it takes this
			// branch with an int first argument. group:QueryIndices(true, arr, 0) falls to the
			// next branch.
			if (argc == 3 && LuaDLL.lua_type(l, 2) != LuaTypes.LUA_TBOOLEAN)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("QueryIndices:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				int visibleCount;
				checkType(l, 2, out visibleCount);
				int[] array;
				// Slot 3 becomes the int array passed to QueryIndices.
				checkArray(l, 3, out array);
				int firstIndex;
				checkType(l, 4, out firstIndex);
				// The int returned by CullingGroup is pushed as the single Lua result.
				int value = cullingGroup.QueryIndices(visibleCount, array, firstIndex);
				pushValue(l, value);
				return 1;
			}

			// Only reached with three arguments whose first is a Lua boolean, because the previous
			// branch took every other three-argument call.
			if (argc == 3)
			{
				UnityEngine.CullingGroup cullingGroup2 = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup2 == null)
				{
					KEngine.XLog.LogError("QueryIndices:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				bool visible;
				checkType(l, 2, out visible);
				int[] array2;
				checkArray(l, 3, out array2);
				int firstIndex;
				checkType(l, 4, out firstIndex);
				// The bool overload's return value is pushed as the single result.
				int value2 = cullingGroup2.QueryIndices(visible, array2, firstIndex);
				pushValue(l, value2);
				return 1;
			}

			// With four arguments the order is bool, int, int array, first index, read from slots
			// 2 through 5.
			if (argc == 4)
			{
				UnityEngine.CullingGroup cullingGroup3 = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup3 == null)
				{
					KEngine.XLog.LogError("QueryIndices:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				bool visible2;
				checkType(l, 2, out visible2);
				int visibleCount2;
				checkType(l, 3, out visibleCount2);
				int[] array3;
				checkArray(l, 4, out array3);
				int firstIndex;
				checkType(l, 5, out firstIndex);
				int value3 = cullingGroup3.QueryIndices(visible2, visibleCount2, array3, firstIndex);
				pushValue(l, value3);
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsVisible(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("IsVisible:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				int index;
				checkType(l, 2, out index);
				// The index from slot 2 is queried and the bool answer becomes the single result.
				bool value = cullingGroup.IsVisible(index);
				pushValue(l, value);
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetDistance(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("GetDistance:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				int index;
				checkType(l, 2, out index);
				// The int from GetDistance is pushed back to Lua.
				int distance = cullingGroup.GetDistance(index);
				pushValue(l, distance);
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetBoundingDistances(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			if (argc == 1)
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("SetBoundingDistances:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				float[] array;
				// Slot 2 is converted to a float array before SetBoundingDistances is called.
				checkArray(l, 2, out array);
				cullingGroup.SetBoundingDistances(array);
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetDistanceReferencePoint(IntPtr l)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(l) - 1;
			// The Transform check runs first so that a Transform argument is not tried as a
			// Vector3.
			if (argc == 1 && matchType(l, 2, typeof(UnityEngine.Transform)))
			{
				UnityEngine.CullingGroup cullingGroup = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup == null)
				{
					KEngine.XLog.LogError("SetDistanceReferencePoint:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				UnityEngine.Transform value;
				checkType(l, 2, out value);
				cullingGroup.SetDistanceReferencePoint(value);
				return 1;
			}

			// Any other single argument is read as a Vector3. If it cannot convert, checkType
			// throws and the catch logs it and returns 0.
			if (argc == 1)
			{
				UnityEngine.CullingGroup cullingGroup2 = (UnityEngine.CullingGroup)checkSelf(l);
				if ((object)cullingGroup2 == null)
				{
					KEngine.XLog.LogError("SetDistanceReferencePoint:Can't find UnityEngine.CullingGroup!!!", new object[0]);
					return 0;
				}
				UnityEngine.Vector3 value2;
				checkType(l, 2, out value2);
				// The Vector3 overload of SetDistanceReferencePoint receives the converted point.
				cullingGroup2.SetDistanceReferencePoint(value2);
				return 1;
			}
		}
		catch (Exception e)
		{
			KEngine.XLog.LogError(e.Message, new object[0]);
			return 0;
		}

		return 0;
	}

	[UnityEngine.Scripting.Preserve]
	public static void reg(IntPtr l)
	{
		// The order is required: openTypeTable starts the Lua type table, addMember attaches each
		// callback to it, and closeTable finishes it.
		openTypeTable(l, "CullingGroup", string.Empty);
		addMember(l, EraseSwapBack);
		addMember(l, Dispose);
		addMember(l, GetOnStateChanged);
		addMember(l, SetOnStateChanged);
		addMember(l, GetEnabled);
		addMember(l, SetEnabled);
		addMember(l, GetTargetCamera);
		addMember(l, SetTargetCamera);
		addMember(l, SetBoundingSpheres);
		addMember(l, SetBoundingSphereCount);
		addMember(l, QueryIndices);
		addMember(l, IsVisible);
		addMember(l, GetDistance);
		addMember(l, SetBoundingDistances);
		addMember(l, SetDistanceReferencePoint);
		// closeTable completes the table opened above. Members added after this line would not
		// belong to CullingGroup.
		closeTable(l);
	}
}
