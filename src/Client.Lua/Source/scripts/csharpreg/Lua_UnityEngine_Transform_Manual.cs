/*
 * Adds hand-written DOTween and rotation members to the Lua-side Transform type, so Lua scripts
 * can start tweens on a Transform and get the resulting Tweener back. Each wrapper reads self from
 * stack slot 1 and its arguments from slot 2 onward. It then calls the DOTween or Transform method
 * and pushes the result under the type name "Tweener". Any exception is caught, its message is
 * logged through XLog, and 0 is returned so Lua receives no values. reg adds the members only when
 * it finds the Transform type table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SLua;
using DG.Tweening;
using KEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_Transform_Manual : LuaObject
{
    /// <summary>
    /// Each wrapper is held in a static delegate field, so the delegate handed to native Lua stays
    /// referenced and is not collected while Lua can still call it. reg registers these fields
    /// rather than the methods themselves.
    /// </summary>
    static LuaCSFunction _m_DOMove = DOMove;
    static LuaCSFunction _m_DOLocalMove = DOLocalMove;
    static LuaCSFunction _m_DOScale = DOScale;
    static LuaCSFunction _m_DORotate = DORotate;
    static LuaCSFunction _m_DOLocalRotate = DOLocalRotate;
    static LuaCSFunction _m_DOPath=DOPath;
    static LuaCSFunction _m_DOLocalPath = DOLocalPath;
    static LuaCSFunction _m_DOAlpha = DOAlpha;
    static LuaCSFunction _m_Rotate = Rotate;
    /// <summary>
    /// Lua form t:DOMove(target, duration[, snapping]), tweening the world position. gettop counts
    /// self, so t:DOMove(v, 0.5) gives argc 2 and snapping stays false. With fewer than two
    /// arguments nothing is pushed and 0 is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOMove(IntPtr l)
    {
        try
        {
            // Slot 1 holds the Transform itself, so subtracting one leaves the count of real
            // arguments.
            int argc = LuaDLL.lua_gettop(l) - 1;          
            if (argc > 1)
            {
                var self = (Transform)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                float a2;
                checkType(l, 3, out a2);
                // Snapping is read from slot 4 only when a third argument was passed; otherwise
                // DOTween gets false.
                bool a3=false;
                if (argc >= 3)
                {
                    checkType(l, 4, out a3);
                }
                var ret = self.DOMove(a1,a2,a3);
                // Pushing the tween makes it the single value seen by Lua, which matches the 1
                // returned below.
                pushValue(l, ret,"Tweener");
                return 1;
            }
        }
        catch (Exception e)
        {
            // Only the message is logged, and returning 0 gives Lua no result instead of raising a
            // Lua error.
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Same argument layout as DOMove, but this tweens the position relative to the parent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOLocalMove(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc > 1)
            {
                var self = (Transform)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                float a2;
                checkType(l, 3, out a2);
                bool a3 = false;
                if (argc >= 3)
                {
                    checkType(l, 4, out a3);
                }
                var ret = self.DOLocalMove(a1, a2,a3);
                pushValue(l, ret, "Tweener");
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

    /// <summary>
    /// Scale tween that takes only the end scale and the duration, so any argument past slot 3 is
    /// ignored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOScale(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc > 1)
            {
                var self = (Transform)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                float a2;
                checkType(l, 3, out a2);
                var ret = self.DOScale(a1, a2);
                pushValue(l, ret, "Tweener");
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

    /// <summary>
    /// Rotation tween to the given euler angles. The optional fourth slot is a string that
    /// StringHelper turns into a RotateMode, and RotateMode.Fast is used when it is absent.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DORotate(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc > 1)
            {
                var self = (Transform)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                float a2;
                checkType(l, 3, out a2);
                DG.Tweening.RotateMode a3 = RotateMode.Fast;
                if (argc >= 3)
                {
                    string str = string.Empty;
                    checkType(l, 4, out str);
                    StringHelper.StringToRotateMode(str);
                    a3 = StringHelper.StringToRotateMode(str);
                }
                var ret = self.DORotate(a1,a2,a3);
                pushValue(l, ret, "Tweener");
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

    /// <summary>
    /// Local-space counterpart of DORotate, with the same optional mode string in slot 4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOLocalRotate(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc > 1)
            {
                var self = (Transform)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                float a2;
                checkType(l, 3, out a2);
                DG.Tweening.RotateMode a3 = RotateMode.Fast;
                if (argc >= 3)
                {
                    string str = string.Empty;
                    checkType(l, 4, out str);
                    StringHelper.StringToRotateMode(str);
                    a3 = StringHelper.StringToRotateMode(str);
                }
                var ret = self.DOLocalRotate(a1, a2, a3);
                pushValue(l, ret, "Tweener");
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

    /// <summary>
    /// Lua form t:DOPath(p1, p2, ..., duration[, pathType[, pathMode[, resolution]]]), with the
    /// points given as Vector3 values. Because the number of points varies, every argument from
    /// slot 2 on is collected into one object array and scanned in order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOPath(IntPtr l)
    {
        try
        {

            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc > 1)
            {
                var self = (Transform)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                var opParams = new object[argc];
                checkParams(l, 2, out opParams);
                var path = new List<Vector3>();
                int n = 0;
                int count = opParams.Length;
                // Leading Vector3 entries form the path, and the loop stops at the first
                // non-Vector3, which is taken as the duration. For t:DOPath(a, b, c, 2) the array
                // has 4 entries, n stops at 3 and the duration is 2.
                for (; n < count; n++)
                {
                    object arg = opParams[n];
                    if (arg is Vector3)
                        path.Add((Vector3)arg);
                    else
                        break;
                }
                // If every argument is a Vector3, n equals count here and the index throws; the
                // catch logs the error and 0 is returned.
                float arg2 = Convert.ToSingle(opParams[n]);

                n++;
                // Each optional value is read only while entries remain and the current one is not
                // null, and n advances only when a value is consumed. A null entry is therefore
                // not skipped, so it and every later option fall back to the defaults Linear,
                // Full3D and resolution 10. In the example above n is 4 after the duration, so all
                // three defaults apply.
                PathType arg3 = n < count && opParams[n] != null ? StringHelper.StringToPathType((string)(opParams[n++])) : PathType.Linear;
                PathMode arg4 = n < count && opParams[n] != null ? StringHelper.StringToPathMode((string)(opParams[n++])) : PathMode.Full3D;
                int arg5 = n < count && opParams[n] != null ? Convert.ToInt32(opParams[n++]) : 10;
                
                // ToArray hands DOTween the collected points in the order they were passed.
                var ret = self.DOPath(path.ToArray(), arg2, arg3, arg4, arg5);
                pushValue(l, ret, "Tweener");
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

    /// <summary>
    /// Same argument parsing as DOPath, with the duration read and n advanced in one step, but the
    /// path is followed in the parent's local space.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOLocalPath(IntPtr l)
    {
        try
        {

            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc > 1)
            {
                var self = (Transform)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                var opParams = new object[argc];
                checkParams(l, 2, out opParams);
                var path = new List<Vector3>();
                int n = 0;
                int count = opParams.Length;
                for (; n < count; n++)
                {
                    object arg = opParams[n];
                    if (arg is Vector3)
                        path.Add((Vector3)arg);
                    else
                        break;
                }
                float arg2 = Convert.ToSingle(opParams[n++]);
                PathType arg3 = n < count && opParams[n] != null ? StringHelper.StringToPathType((string)(opParams[n++])) : PathType.Linear;
                PathMode arg4 = n < count && opParams[n] != null ? StringHelper.StringToPathMode((string)(opParams[n++])) : PathMode.Full3D;
                int arg5 = n < count && opParams[n] != null ? Convert.ToInt32(opParams[n++]) : 10;

                var ret = self.DOLocalPath(path.ToArray(), arg2, arg3, arg4, arg5);
                pushValue(l, ret, "Tweener");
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

    /// <summary>
    /// Fades the CanvasGroup on the same GameObject, with slot 2 as the end alpha and slot 3 as the
    /// duration. The returned tween targets the CanvasGroup, not the Transform.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOAlpha(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc > 1)
            {
                var self = (Transform)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                float arg1;
                checkType(l, 2, out arg1);
                float arg2;
                checkType(l, 3, out arg2);
                var group = self.GetComponent<CanvasGroup>();
                var ret = group.DOFade(arg1, arg2);
                pushValue(l, ret, "Tweener");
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

    /// <summary>
    /// Mirrors the Transform.Rotate overloads and picks one by argument count. One argument means
    /// eulers, two means eulers and Space, three means either axis, angle and Space or three
    /// angles, and four means three angles and Space. Space is always read as an enum from the slot
    /// after the other values, and any other count falls through to return 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Rotate(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;                   
            if (argc == 1)
            {
                UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Rotate:Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                UnityEngine.Vector3 eulers;
                checkType(l, 2, out eulers);
                self.Rotate(eulers);
                return 1;
            }
            else if (argc == 2)
            {
                UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Rotate:Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                UnityEngine.Vector3 eulers;
                checkType(l, 2, out eulers);
                UnityEngine.Space relativeTo;
                checkEnum(l, 3, out relativeTo);
                self.Rotate(eulers, relativeTo);
                return 1;
            }
            else if (argc == 3 && LuaDLL.lua_type(l, 2) != LuaTypes.LUA_TNUMBER)
            {
                UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Rotate:Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                UnityEngine.Vector3 axis;
                checkType(l, 2, out axis);
                float angle;
                checkType(l, 3, out angle);
                UnityEngine.Space relativeTo;
                checkEnum(l, 4, out relativeTo);
                self.Rotate(axis, angle, relativeTo);
                return 1;
            }
            else if (argc == 3)
            {
                UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Rotate:Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                float xAngle;
                checkType(l, 2, out xAngle);
                float yAngle;
                checkType(l, 3, out yAngle);
                float zAngle;
                checkType(l, 4, out zAngle);
                self.Rotate(xAngle, yAngle, zAngle);
                return 1;
            }
            else if (argc == 4)
            {
                UnityEngine.Transform self = (UnityEngine.Transform)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Rotate:Can't find UnityEngine.Transform!!!");
                    return 0;
                }
                float xAngle;
                checkType(l, 2, out xAngle);
                float yAngle;
                checkType(l, 3, out yAngle);
                float zAngle;
                checkType(l, 4, out zAngle);
                UnityEngine.Space relativeTo;
                checkEnum(l, 5, out relativeTo);
                self.Rotate(xAngle, yAngle, zAngle, relativeTo);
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

    /// <summary>
    /// Adds every wrapper above to the Lua Transform type table when getTypeTable finds it.
    /// popTable is called whether or not the table was found.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        if (LuaObject.getTypeTable(l, "Transform"))
        {
            addMember(l, _m_DOMove);
            addMember(l, _m_DOLocalMove);
            addMember(l, _m_DOScale);
            addMember(l, _m_DORotate);
            addMember(l, _m_DOLocalRotate);
            addMember(l, _m_DOPath);
            addMember(l, _m_DOLocalPath);
            addMember(l, _m_DOAlpha);
            addMember(l, _m_Rotate);
        }
        LuaObject.popTable(l);
    }
}
