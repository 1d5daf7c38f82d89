/*
 * Exposes a RecastNavAgent component to Lua through SLua. Lua calls each static wrapper with the
 * agent in stack slot 1 and the call's arguments after it. The wrapper counts those arguments,
 * converts each slot to the C# type the agent method expects, calls the agent and, for methods
 * with a result, pushes that result back. Overloads are chosen only by how many arguments follow
 * the agent. reg opens a RecastNavAgent type table whose parent is named MonoBehaviour, adds all
 * fifteen wrappers and closes it.
 */
using System;
using SLua;
using KEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_RecastNavAgent_AutoEX : LuaObject
{
    /// <summary>
    /// Wraps the agent's JumpAction, which takes a Vector3 and then five floats. Unity's Preserve
    /// attribute keeps code stripping from removing the method. MonoPInvokeCallback marks it as a
    /// callback that native Lua code may invoke under ahead-of-time compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int JumpAction(IntPtr l)
    {
        try
        {
            // lua_gettop counts every stack slot, including the agent in slot 1, so subtracting 1
            // leaves only the caller's arguments. For example, agent:JumpAction(p, 1, 2, 3, 4, 5)
            // gives a top of 7 and a count of 6.
            int count = LuaDLL.lua_gettop(l) - 1;

            // Only exactly six arguments are accepted. Any other count skips the call and reaches
            // the final return 0 with nothing logged.
            if (count == 6)
            {
                // checkSelf reads slot 1. A non-null value of another type makes this cast throw,
                // and the catch below logs the exception.
                var self = (RecastNavAgent)checkSelf(l);
                // A null self is logged by method name and the wrapper returns 0 without touching
                // the agent.
                if (self == null)
                {
                    XLog.LogError("JumpAction:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                // Slot n+1 holds the agent method's nth argument because slot 1 is the agent, so
                // the Vector3 comes from slot 2 and the last float from slot 7.
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Single a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                System.Single a5;
                checkType(l, 6, out a5);
                System.Single a6;
                checkType(l, 7, out a6);
                self.JumpAction(a1, a2, a3, a4, a5, a6);
                return 1;
            }
        }
        catch (Exception e)
        {
            // Exceptions from reading arguments or from the agent are caught here instead of being
            // raised into Lua. Only the message is logged, so the stack trace is lost, and the
            // wrapper returns 0.
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int UpdateMovePoint(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            // Exactly one argument, the new point from slot 2, is accepted and passed on to the
            // agent as read.
            if (count == 1)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("UpdateMovePoint:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                self.UpdateMovePoint(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Move(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            // Move has four overloads that differ only in how many trailing callbacks follow the
            // target and the float. The count picks the overload: agent:Move(p, 3, onEnd) has
            // count 3 and supplies only the end callback.
            if (count == 2)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Move:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Boolean  c1 =  self.Move(a1, a2);
                // pushValue puts the agent's boolean result on the stack, and returning 1 tells
                // Lua that one result was pushed.
                pushValue(l, c1);
                return 1;
            }
            else if (count == 3)
            {
                // Each branch repeats the self lookup and null check, so every overload logs and
                // returns 0 on a missing agent in the same way.
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Move:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                RecastNavAgent.EndMoveCallBack a3;
                // checkDelegate converts the Lua value in slot 4 into an EndMoveCallBack delegate
                // that is handed to the agent.
                LuaDelegation.checkDelegate(l, 4, out a3);
                System.Boolean  c1 =  self.Move(a1, a2, a3);
                pushValue(l, c1);
                return 1;
            }
            else if (count == 4)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Move:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                RecastNavAgent.EndMoveCallBack a3;
                LuaDelegation.checkDelegate(l, 4, out a3);
                RecastNavAgent.FrameMoveCallBack a4;
                // Callbacks are positional. A caller who wants a frame callback must also pass
                // something in slot 4, because this branch always reads slot 4 as the end
                // callback.
                LuaDelegation.checkDelegate(l, 5, out a4);
                System.Boolean  c1 =  self.Move(a1, a2, a3, a4);
                pushValue(l, c1);
                return 1;
            }
            else if (count == 5)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Move:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                RecastNavAgent.EndMoveCallBack a3;
                LuaDelegation.checkDelegate(l, 4, out a3);
                RecastNavAgent.FrameMoveCallBack a4;
                LuaDelegation.checkDelegate(l, 5, out a4);
                RecastNavAgent.MoveDataCallBack a5;
                // The data callback is read from slot 6 only when all three callbacks are present.
                LuaDelegation.checkDelegate(l, 6, out a5);
                System.Boolean  c1 =  self.Move(a1, a2, a3, a4, a5);
                pushValue(l, c1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int MoveEx(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            // MoveEx always needs five leading values: a Vector3, float, int, float and bool in
            // slots 2 to 6. Counts 6 to 8 add the end, frame and data callbacks in that order,
            // mirroring Move.
            if (count == 5)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("MoveEx:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Int32 a3;
                // The third value is read as an Int32, unlike the floats around it.
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                System.Boolean a5;
                checkType(l, 6, out a5);
                System.Boolean  c1 =  self.MoveEx(a1, a2, a3, a4, a5);
                pushValue(l, c1);
                return 1;
            }
            else if (count == 6)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("MoveEx:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Int32 a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                System.Boolean a5;
                checkType(l, 6, out a5);
                RecastNavAgent.EndMoveCallBack a6;
                // For example, agent:MoveEx(p, 2, 1, 0.5, true, onEnd) gives count 6, takes this
                // branch and reads the end callback from slot 7.
                LuaDelegation.checkDelegate(l, 7, out a6);
                System.Boolean  c1 =  self.MoveEx(a1, a2, a3, a4, a5, a6);
                pushValue(l, c1);
                return 1;
            }
            else if (count == 7)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("MoveEx:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Int32 a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                System.Boolean a5;
                checkType(l, 6, out a5);
                RecastNavAgent.EndMoveCallBack a6;
                LuaDelegation.checkDelegate(l, 7, out a6);
                RecastNavAgent.FrameMoveCallBack a7;
                LuaDelegation.checkDelegate(l, 8, out a7);
                System.Boolean  c1 =  self.MoveEx(a1, a2, a3, a4, a5, a6, a7);
                pushValue(l, c1);
                return 1;
            }
            else if (count == 8)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("MoveEx:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Int32 a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                System.Boolean a5;
                checkType(l, 6, out a5);
                RecastNavAgent.EndMoveCallBack a6;
                LuaDelegation.checkDelegate(l, 7, out a6);
                RecastNavAgent.FrameMoveCallBack a7;
                LuaDelegation.checkDelegate(l, 8, out a7);
                RecastNavAgent.MoveDataCallBack a8;
                // With eight arguments the callbacks fill slots 7, 8 and 9. Lua passes at most
                // eight arguments after the agent to MoveEx, and any more matches no branch.
                LuaDelegation.checkDelegate(l, 9, out a8);
                System.Boolean  c1 =  self.MoveEx(a1, a2, a3, a4, a5, a6, a7, a8);
                pushValue(l, c1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Raycast(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            // Raycast takes a Vector3 followed by up to two callbacks, end and then frame. With no
            // callbacks only the position reaches the agent.
            if (count == 1)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Raycast:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                System.Boolean  c1 =  self.Raycast(a1);
                // Every Raycast overload returns the agent's boolean to Lua as its single result.
                pushValue(l, c1);
                return 1;
            }
            else if (count == 2)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Raycast:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                RecastNavAgent.EndMoveCallBack a2;
                LuaDelegation.checkDelegate(l, 3, out a2);
                System.Boolean  c1 =  self.Raycast(a1, a2);
                pushValue(l, c1);
                return 1;
            }
            else if (count == 3)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Raycast:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                RecastNavAgent.EndMoveCallBack a2;
                LuaDelegation.checkDelegate(l, 3, out a2);
                RecastNavAgent.FrameMoveCallBack a3;
                LuaDelegation.checkDelegate(l, 4, out a3);
                System.Boolean  c1 =  self.Raycast(a1, a2, a3);
                pushValue(l, c1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Jump(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            // Jump accepts only its full form: six floats in slots 2 to 7 and a frame callback in
            // slot 8. Leaving out the callback gives count 6, and the call does nothing and
            // returns 0.
            if (count == 7)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("Jump:Can't find RecastNavAgent!!!");
                    return 0;
                }
                System.Single a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Single a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                System.Single a5;
                checkType(l, 6, out a5);
                System.Single a6;
                checkType(l, 7, out a6);
                RecastNavAgent.FrameMoveCallBack a7;
                LuaDelegation.checkDelegate(l, 8, out a7);
                System.Boolean  c1 =  self.Jump(a1, a2, a3, a4, a5, a6, a7);
                pushValue(l, c1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int JumpToPoint(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            // JumpToPoint has the same shape as Jump except that its first value is a Vector3
            // target. Exactly seven arguments are required, and the frame callback is read from
            // slot 8.
            if (count == 7)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("JumpToPoint:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                System.Single a2;
                checkType(l, 3, out a2);
                System.Single a3;
                checkType(l, 4, out a3);
                System.Single a4;
                checkType(l, 5, out a4);
                System.Single a5;
                checkType(l, 6, out a5);
                System.Single a6;
                checkType(l, 7, out a6);
                RecastNavAgent.FrameMoveCallBack a7;
                LuaDelegation.checkDelegate(l, 8, out a7);
                System.Boolean  c1 =  self.JumpToPoint(a1, a2, a3, a4, a5, a6, a7);
                pushValue(l, c1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int StopMove(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            // StopMove takes no arguments. Passing any, even an explicit nil, makes the count
            // nonzero and skips the stop.
            if (count == 0)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("StopMove:Can't find RecastNavAgent!!!");
                    return 0;
                }
                self.StopMove();
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetSpeed(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetSpeed:Can't find RecastNavAgent!!!");
                    return 0;
                }
                System.Single a1;
                // The speed float from slot 2 is handed to the agent as read, and this wrapper
                // applies no range check.
                checkType(l, 2, out a1);
                self.SetSpeed(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetFrameLength(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetFrameLength:Can't find RecastNavAgent!!!");
                    return 0;
                }
                System.Single a1;
                // As with SetSpeed, the single float is passed through unchanged, and any other
                // argument count does nothing.
                checkType(l, 2, out a1);
                self.SetFrameLength(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetAutoRotation(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            // With one argument only the flag is passed on. With two, a string from slot 3 also
            // goes to the two-parameter overload.
            if (count == 1)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetAutoRotation:Can't find RecastNavAgent!!!");
                    return 0;
                }
                System.Boolean a1;
                checkType(l, 2, out a1);
                self.SetAutoRotation(a1);
                return 1;
            }
            else if (count == 2)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetAutoRotation:Can't find RecastNavAgent!!!");
                    return 0;
                }
                System.Boolean a1;
                checkType(l, 2, out a1);
                System.String a2;
                checkType(l, 3, out a2);
                self.SetAutoRotation(a1, a2);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetPosition(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetPosition:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                // The position from slot 2 is passed on directly, and the wrapper pushes nothing
                // back.
                self.SetPosition(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetMapPointTypeChangeCallBack(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("SetMapPointTypeChangeCallBack:Can't find RecastNavAgent!!!");
                    return 0;
                }
                RecastNavAgent.MapPointTypeChange a1;
                // The Lua value in slot 2 is converted into a MapPointTypeChange delegate before
                // being stored through the agent's setter.
                LuaDelegation.checkDelegate(l, 2, out a1);
                self.SetMapPointTypeChangeCallBack(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetMoveType(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 0)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("GetMoveType:Can't find RecastNavAgent!!!");
                    return 0;
                }
                // The agent's Int32 result goes back to Lua as a number. GetMoveType, Move,
                // MoveEx, Raycast, Jump and JumpToPoint are the only wrappers that push a value.
                System.Int32  c1 =  self.GetMoveType();
                pushValue(l, c1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int ResetPath(IntPtr l)
    {
        try
        {
            int count = LuaDLL.lua_gettop(l) - 1;

            if (count == 1)
            {
                var self = (RecastNavAgent)checkSelf(l);
                if (self == null)
                {
                    XLog.LogError("ResetPath:Can't find RecastNavAgent!!!");
                    return 0;
                }
                UnityEngine.Vector3 a1;
                checkType(l, 2, out a1);
                // One Vector3 from slot 2 is the only accepted input, and any other count leaves
                // the agent's path untouched.
                self.ResetPath(a1);
                return 1;
            }
        }
        catch (Exception e)
        {
            XLog.LogError(e.Message);
        }
        return 0;
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // openTypeTable must come first so that each addMember lands in the RecastNavAgent table.
        // closeTable ends the registration, and any wrapper not added in between stays out of this
        // table.
        openTypeTable(l, "RecastNavAgent", "MonoBehaviour");
        addMember(l, JumpAction);
        addMember(l, UpdateMovePoint);
        addMember(l, Move);
        addMember(l, MoveEx);
        addMember(l, Raycast);
        addMember(l, Jump);
        addMember(l, JumpToPoint);
        addMember(l, StopMove);
        addMember(l, SetSpeed);
        addMember(l, SetFrameLength);
        addMember(l, SetAutoRotation);
        addMember(l, SetPosition);
        addMember(l, SetMapPointTypeChangeCallBack);
        addMember(l, GetMoveType);
        addMember(l, ResetPath);
        closeTable(l);
    }
}
