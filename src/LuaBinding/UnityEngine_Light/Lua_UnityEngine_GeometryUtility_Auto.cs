/*
 * Exposes Unity's static GeometryUtility helpers to Lua through SLua. Each callback counts the Lua
 * stack, reads its arguments from slot 2 onward, calls the matching Unity method, pushes any
 * results and returns how many it pushed. reg puts the four callbacks into a Lua table named
 * GeometryUtility.
 */
using System;
using KEngine;
using SLua;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_GeometryUtility_Auto : LuaObject {
	static LuaCSFunction _CalculateFrustumPlanes = null;
	static LuaCSFunction _CalculateBounds = null;
	static LuaCSFunction _TryCreatePlaneFromPolygon = null;
	static LuaCSFunction _TestPlanesAABB = null;

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CalculateFrustumPlanes(IntPtr l) {
		try {
			int _argc = LuaDLL.lua_gettop(l);
			// With one argument, the type in slot 2 picks the overload: a Matrix4x4 takes this
			// branch, and anything else is read as a Camera below. For example, the stack [table,
			// matrix] gives _argc 2, so _argc - 1 is 1.
			if (_argc - 1 == 1 && matchType(l, 2, typeof(UnityEngine.Matrix4x4))) {
				UnityEngine.Matrix4x4 matrix; 
				checkValueType(l, 2, out matrix);
				var ret = UnityEngine.GeometryUtility.CalculateFrustumPlanes(matrix);
				pushValue(l, ret);
				return 1;
			}
			else if(_argc - 1 == 1)
			{
				UnityEngine.Camera camera; 
				// Camera is a reference type, so checkType is used here, while the matrix path
				// uses checkValueType.
				checkType(l, 2, out camera);
				var ret = UnityEngine.GeometryUtility.CalculateFrustumPlanes(camera);
				pushValue(l, ret);
				return 1;
			}
            else if (_argc - 1 == 2 && matchType(l, 2, typeof(UnityEngine.Matrix4x4)))
            {
				UnityEngine.Matrix4x4 matrix;
				UnityEngine.Plane[] dest;
				checkValueType(l, 2, out matrix);
				checkArray(l, 3, out dest);
				UnityEngine.GeometryUtility.CalculateFrustumPlanes(matrix, dest);
				return 1;
			}
			else if (_argc - 1 == 2)
			{
				UnityEngine.Camera camera;
				UnityEngine.Plane[] dest;
				checkType(l, 2, out camera);
				checkArray(l, 3, out dest);
				UnityEngine.GeometryUtility.CalculateFrustumPlanes(camera, dest);
				return 1;
			}


		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		// An argument count that matches no branch also ends here, with no values returned.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int CalculateBounds(IntPtr l) {
		try {
			int _argc = LuaDLL.lua_gettop(l);
			if (_argc - 1 == 2)
			{
				UnityEngine.Vector3[] points;
				UnityEngine.Matrix4x4 m;
				checkArray(l, 2, out points);
				checkValueType(l, 3, out m);
				var ret = UnityEngine.GeometryUtility.CalculateBounds(points, m);
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int TryCreatePlaneFromPolygon(IntPtr l) {
		try {
			int _argc = LuaDLL.lua_gettop(l);
			// Two Lua arguments are needed, although only slot 2 is read.
			if (_argc - 1 == 2)
			{
				UnityEngine.Vector3[] points;
				UnityEngine.Plane plane;
				checkArray(l, 2, out points);
				var ret = UnityEngine.GeometryUtility.TryCreatePlaneFromPolygon(points,out plane);
				pushValue(l, ret);
				// Lua gets two results: the success flag first, then the plane.
				pushValue(l, plane);
				return 2;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int TestPlanesAABB(IntPtr l) {
		try {
			int _argc = LuaDLL.lua_gettop(l);
			if (_argc - 1 == 2)
			{
				UnityEngine.Plane[] planes;
				UnityEngine.Bounds bounds;
				checkArray(l, 2, out planes);
				checkValueType(l, 3, out bounds);
				var ret = UnityEngine.GeometryUtility.TestPlanesAABB(planes, bounds);
				pushValue(l, ret);
				return 1;
			}
		}
		catch (Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

    [UnityEngine.Scripting.PreserveAttribute]
    static public void reg(IntPtr l)
    {
		// The four callbacks are added between opening and closing this table, so Lua sees them as
		// members of GeometryUtility.
		openTypeTable(l, "GeometryUtility", string.Empty);
		addMember(l, CalculateFrustumPlanes);
		addMember(l, CalculateBounds);
		addMember(l, TryCreatePlaneFromPolygon);
		addMember(l, TestPlanesAABB);
		closeTable(l);
	}
}
