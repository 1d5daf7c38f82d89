/*
 * Exposes eleven instance methods of the MoveTo component to Lua through SLua: one static callback
 * per method, plus reg, which builds the Lua type table for them. Each callback follows the same
 * path. It reads the stack height with lua_gettop and accepts only the exact argument count it
 * expects, with the receiver at index 1 counted. It then fetches the MoveTo with checkSelf,
 * converts the remaining stack slots to C# values and calls the component. A wrong count falls
 * through to return 0 with nothing logged, while a null receiver or a thrown exception is logged
 * through KEngine.XLog and also returns 0.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_MoveTo_AutoEX : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StopMove(IntPtr l)
    {
        try
        {
            // lua_gettop counts every value on the stack, receiver included, so a colon call such
            // as mover:StopMove() gives argc 1.
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                // checkSelf reads stack index 1; the null check that follows logs and returns 0
                // instead of calling into a missing component.
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("StopMove:Can't find MoveTo!!!");return 0;}
                self.StopMove();
                return 1;
            }
        }
        catch (Exception e)
        {
            // Exceptions from argument conversion or from the component are caught and logged by
            // message only, so no Lua error is raised from here and the caller gets no results.
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        // Reached when argc is anything but 1; unlike the null and exception paths, nothing is
        // logged.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int CleanupPoint(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("CleanupPoint:Can't find MoveTo!!!");return 0;}
                self.CleanupPoint();
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int PushPoint(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // The receiver plus one Vector3: mover:PushPoint(v) gives argc 2.
            if (argc == 2)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("PushPoint:Can't find MoveTo!!!");return 0;}
                UnityEngine.Vector3 ret;
                // checkType converts the Lua value at index 2 into a Vector3 before it is handed
                // to PushPoint.
                checkType(l, 2, out ret);
                self.PushPoint(ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int PopPoint(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // PopPoint takes the same single Vector3 at index 2 as PushPoint.
            if (argc == 2)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("PopPoint:Can't find MoveTo!!!");return 0;}
                UnityEngine.Vector3 ret;
                checkType(l, 2, out ret);
                self.PopPoint(ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Move(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
           // Four stack values: the receiver, a Single at index 2 and two MoveCallBack delegates
           // at indices 3 and 4; for example mover:Move(2.5, onA, onB) gives argc 4, with 2.5 read
           // into a1.
           if (argc == 4)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("Move:Can't find MoveTo!!!");return 0;}
                System.Single a1;
                checkType(l, 2, out a1);
                MoveTo.MoveCallBack a2;
                // checkDelegate turns the Lua value at index 3 into a MoveTo.MoveCallBack; index 4
                // is converted the same way into a3, and both reach Move in stack order.
                LuaDelegation.checkDelegate(l, 3, out a2);
                MoveTo.MoveCallBack a3;
                LuaDelegation.checkDelegate(l, 4, out a3);
                self.Move(a1, a2, a3);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int MoveNoCB(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // The receiver, a Vector3 array read by checkArray from index 2, and a Single from
            // index 3; no delegate is taken, so argc must be 3.
            if (argc == 3)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("MoveNoCB:Can't find MoveTo!!!");return 0;}
                UnityEngine.Vector3[] a1;
                checkArray(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                self.MoveNoCB(a1,a2);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int MoveWithEnd(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Same array and Single as MoveNoCB, plus one MoveCallBack at index 4.
            if (argc == 4)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("MoveWithEnd:Can't find MoveTo!!!");return 0;}
                UnityEngine.Vector3[] a1;
                checkArray(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                MoveTo.MoveCallBack a3;
                LuaDelegation.checkDelegate(l,4,out a3);
                self.MoveWithEnd(a1,a2,a3);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int MoveWithEndFrame(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Extends MoveWithEnd's arguments with a second MoveCallBack at index 5, so argc must
            // be exactly 5.
            if (argc == 5)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("MoveWithEndFrame:Can't find MoveTo!!!");return 0;}
                UnityEngine.Vector3[] a1;
                checkArray(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                MoveTo.MoveCallBack a3;
                LuaDelegation.checkDelegate(l,4,out a3);
                MoveTo.MoveCallBack a4;
                LuaDelegation.checkDelegate(l,5,out a4);
                self.MoveWithEndFrame(a1,a2,a3,a4);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Follow(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Follow has two C# overloads and argc picks between them: 4 values call the
            // three-argument form, while 5 values add a second MoveCallBack at index 5 and call
            // the four-argument form. Any other count returns 0.
            if (argc == 4)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("Follow:Can't find MoveTo!!!");return 0;}
                UnityEngine.GameObject a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                MoveTo.MoveCallBack a3;
                LuaDelegation.checkDelegate(l,4,out a3);
                self.Follow(a1,a2,a3);
                return 1;
            }
            else if (argc == 5)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("Follow:Can't find MoveTo!!!");return 0;}
                UnityEngine.GameObject a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                MoveTo.MoveCallBack a3;
                LuaDelegation.checkDelegate(l,4,out a3);
                MoveTo.MoveCallBack a4;
                LuaDelegation.checkDelegate(l,5,out a4);
                self.Follow(a1,a2,a3,a4);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetSpeed(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("SetSpeed:Can't find MoveTo!!!");return 0;}
                float ret;
                // Index 2 is read as a float and passed straight to SetSpeed.
                checkType(l, 2, out ret);
                self.SetSpeed(ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetAutoRotation(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 2)
            {
                MoveTo self = (MoveTo)checkSelf(l);
                if (null == self){KEngine.XLog.LogError("SetAutoRotation:Can't find MoveTo!!!");return 0;}
                bool ret;
                // The Lua value at index 2 is converted to a bool for SetAutoRotation.
                checkType(l, 2, out ret);
                self.SetAutoRotation(ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            KEngine.XLog.LogError(e.Message);
            return 0;
        }

        return 0;
    }
    [UnityEngine.Scripting.Preserve]
    new static public void reg(IntPtr l)
    {
        // Opens the Lua type table named MoveTo with MonoBehaviour as its parent; the addMember
        // calls must come between this call and closeTable, which finishes the table.
        LuaObject.openTypeTable(l, "MoveTo", "MonoBehaviour");
        // Each addMember adds one callback to the open table; a callback not listed here is not
        // added to it.
        addMember(l,StopMove);addMember(l,CleanupPoint);addMember(l,PushPoint);addMember(l,PopPoint);addMember(l,Move);addMember(l,MoveNoCB);addMember(l,MoveWithEnd);addMember(l,MoveWithEndFrame);addMember(l,Follow);addMember(l,SetSpeed);addMember(l,SetAutoRotation);
        closeTable(l);
    }
}
