/*
 * Exposes a UnityEngine.TrailRenderer to Lua scripts through SLua, as static Lua C callbacks that
 * reg installs in a type table named TrailRenderer whose parent is Renderer. Each callback reads
 * the Lua stack: slot 1 holds the renderer and slot 2 holds the single argument, if there is one.
 * It checks the argument count and resolves the renderer. It then either reads a Unity property or
 * method result and pushes it, or reads slot 2 and assigns it or passes it to Unity. Failures are
 * logged through XLog and reach Lua as zero results rather than as Lua errors. reg has to run on a
 * Lua state before scripts can call any of these members.
 */
using System;
using SLua;
using UnityEngine;
using KEngine;


/// <summary>
/// Unity's managed code stripping may remove members that no C# code calls directly. These
/// callbacks are reached only through delegates handed to Lua in reg, so PreserveAttribute on the
/// class and on every member keeps them in player builds.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute()]
public class Lua_UnityEngine_TrailRenderer_Auto : LuaObject
{
    /// <summary>
    /// Returns the renderer's widthCurve to Lua. MonoPInvokeCallback marks the method as a native
    /// callback, so AOT builds such as IL2CPP can hand it to the Lua library as a LuaCSFunction.
    /// The int result follows the Lua C convention: it is the number of values left on the stack
    /// for the caller.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetWidthCurve(IntPtr l)
    {
        try
        {
            
            // lua_gettop counts every stack slot, including the renderer in slot 1, so subtracting
            // 1 leaves only the explicit arguments. For trail:GetWidthCurve(), gettop is 1 and op
            // is 0.
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                // If checkSelf yields null, the cast passes it through and the null check below
                // catches it. An object of another type makes the explicit cast throw
                // InvalidCastException, which lands in the catch block.
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                // UnityEngine.Object overloads ==, so a component that has been destroyed also
                // compares equal to null and takes this branch.
                if(self==null)
                {
                    XLog.LogError("GetWidthCurve:Can't find UnityEngine.TrailRenderer!!!");
                    // Returning 0 pushes nothing, so a Lua expression using the call sees nil. The
                    // script gets no error; the XLog line is the only trace.
                    return 0;
                }
                var ret=self.widthCurve;
                pushValue(l,ret);
                // One value was pushed, so 1 tells Lua to take that single value as the result.
                return 1;
            }
            
        }
        catch(Exception e)
        {
            // Any exception is reduced to its message in the log and converted to zero results, so
            // a failing call never raises a Lua error and its stack trace is not logged.
            XLog.LogError(e.Message);
            return 0;
        }
        // Reached only when the argument count is wrong, for example trail:GetWidthCurve(5) giving
        // op 1. Nothing is logged and Lua receives no result.
        return 0;        
    }    

    /// <summary>
    /// Assigns an AnimationCurve from Lua to widthCurve. It requires exactly one argument, so the
    /// stack must be [renderer, curve], with gettop 2 and op 1. Any other count falls through to
    /// the silent return 0 at the end.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetWidthCurve(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetWidthCurve:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                UnityEngine.AnimationCurve v;
                // The generic checkType reads stack slot 2 as an AnimationCurve into v, the slot
                // right after the renderer.
                checkType<UnityEngine.AnimationCurve>(l,2,out v);
                self.widthCurve=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns colorGradient to Lua through pushValue, using the same count check, null check and
    /// error handling as GetWidthCurve.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetColorGradient(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetColorGradient:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.colorGradient;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Assigns a Gradient read from slot 2 to colorGradient. As with the other setters, the
    /// assignment happens only after both the count check and the renderer null check have passed.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetColorGradient(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetColorGradient:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                UnityEngine.Gradient v;
                checkType<UnityEngine.Gradient>(l,2,out v);
                self.colorGradient=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Fills a Vector3 array from Lua with the trail's current positions and returns how many were
    /// written. Lua passes the array as the one argument, e.g. trail:GetPositions(buf), so op is 1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetPositions(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetPositions:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                UnityEngine.Vector3[] a1;
                // checkArray converts stack slot 2 into a C# Vector3[] named a1, and Unity's
                // GetPositions then writes into that array.
                checkArray(l,2,out a1);
                // TrailRenderer.GetPositions writes into a1 and returns the count it wrote. That
                // count bounds the write-back loop below.
                var ret=self.GetPositions(a1);
                // Write-back only happens when the argument is a Lua table. For any other argument
                // type, the loop is skipped and only the count is returned.
                if(LuaDLL.lua_type(l,2)==LuaTypes.LUA_TTABLE)
                {
                    // Copies each filled entry into the caller's table at Lua's 1-based keys. With
                    // ret 3, a1[0..2] land in table[1..3]. Entries past ret in the table are left
                    // unchanged.
                    for(int i=0;i<ret;i++)
                    {
                        pushValue(l,a1[i]);
                        // pushValue puts the vector on the stack, and lua_rawseti pops it into
                        // table slot 2 at key i+1 without invoking metamethods. The stack is
                        // therefore back to [renderer, table] before the count is pushed.
                        LuaDLL.lua_rawseti(l,2,i+1);
                    }
                }
                // The count is the single Lua result, so a script reads it as n =
                // trail:GetPositions(buf).
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns the trail's time property as a number, following the zero-argument getter pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetTime(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetTime:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.time;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets time from a float read off slot 2. The non-generic checkType overload is picked by the
    /// type of the out variable: float here, bool and int in later setters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetTime(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetTime:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                float v;
                checkType(l,2,out v);
                self.time=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns startWidth as a number. The count check, null check and error handling match the
    /// other getters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetStartWidth(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetStartWidth:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.startWidth;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets startWidth from slot 2. The value is assigned as read; no range check happens here.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetStartWidth(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetStartWidth:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                float v;
                checkType(l,2,out v);
                self.startWidth=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns endWidth as a number. Like the other getters, it returns nil to Lua on a missing
    /// renderer or a wrong argument count.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetEndWidth(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetEndWidth:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.endWidth;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets endWidth from a float in slot 2. A call with no value, such as trail:SetEndWidth(),
    /// gives op 0 and changes nothing.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetEndWidth(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetEndWidth:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                float v;
                checkType(l,2,out v);
                self.endWidth=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns widthMultiplier as a number, with the same stack handling as the other zero-argument
    /// getters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetWidthMultiplier(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetWidthMultiplier:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.widthMultiplier;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets widthMultiplier from slot 2. The value is passed straight to Unity with no check here.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetWidthMultiplier(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetWidthMultiplier:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                float v;
                checkType(l,2,out v);
                self.widthMultiplier=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns autodestruct to Lua as a boolean through pushValue.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetAutodestruct(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetAutodestruct:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.autodestruct;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets autodestruct from a bool read from slot 2 through the bool overload of checkType.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetAutodestruct(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetAutodestruct:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                bool v;
                checkType(l,2,out v);
                self.autodestruct=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns numCornerVertices, an int, to Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetNumCornerVertices(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetNumCornerVertices:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.numCornerVertices;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets numCornerVertices from an int read from slot 2. No range is enforced here; any limits
    /// are Unity's own.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetNumCornerVertices(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetNumCornerVertices:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                int v;
                checkType(l,2,out v);
                self.numCornerVertices=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns numCapVertices, an int, to Lua with the usual single-result convention.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetNumCapVertices(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetNumCapVertices:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.numCapVertices;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets numCapVertices from an int read from slot 2, after the same count and null checks as
    /// the other setters.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetNumCapVertices(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetNumCapVertices:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                int v;
                checkType(l,2,out v);
                self.numCapVertices=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns minVertexDistance as a number, following the zero-argument getter pattern.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetMinVertexDistance(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetMinVertexDistance:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.minVertexDistance;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets minVertexDistance from a float in slot 2. The value goes to Unity exactly as read.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetMinVertexDistance(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetMinVertexDistance:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                float v;
                checkType(l,2,out v);
                self.minVertexDistance=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns startColor to Lua as a UnityEngine.Color through pushValue.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetStartColor(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetStartColor:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.startColor;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets startColor from a Color read from slot 2. This setter uses the non-generic checkType
    /// overload, which is chosen by the Color out variable.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetStartColor(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetStartColor:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                UnityEngine.Color v;
                checkType(l,2,out v);
                self.startColor=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns endColor to Lua as a UnityEngine.Color through pushValue.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetEndColor(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetEndColor:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.endColor;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets endColor from a Color read from slot 2, using the same overload resolution as
    /// SetStartColor.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetEndColor(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetEndColor:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                UnityEngine.Color v;
                checkType(l,2,out v);
                self.endColor=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns positionCount. Lua gets only this getter, because reg registers no setter for it.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetPositionCount(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetPositionCount:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.positionCount;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns the single trail position at an index given by Lua. Unlike most getters, it needs
    /// one argument, e.g. trail:GetPosition(0), so op must be 1.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetPosition(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetPosition:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                int v;
                // The index is read as an int from slot 2 and passed to Unity unchanged. Whatever
                // indexing base Unity uses applies, not Lua's 1-based convention, and any
                // exception Unity raises is caught and logged below.
                checkType(l,2,out v);
                var ret=self.GetPosition(v);
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns generateLightingData to Lua as a boolean.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetGenerateLightingData(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetGenerateLightingData:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.generateLightingData;
                pushValue(l,ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets generateLightingData from a bool read from slot 2. The assignment happens only after
    /// the count and null checks pass.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetGenerateLightingData(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetGenerateLightingData:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                bool v;
                checkType(l,2,out v);
                self.generateLightingData=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns textureMode. pushEnum receives the enum cast to int, so Lua sees the numeric value
    /// rather than a name.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetTextureMode(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetTextureMode:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.textureMode;
                pushEnum(l,(int)ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets textureMode from slot 2. checkEnum&lt;LineTextureMode&gt; is the reading counterpart of
    /// the int pushed by GetTextureMode, so Lua scripts work with the numeric form in both
    /// directions.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetTextureMode(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetTextureMode:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                UnityEngine.LineTextureMode v;
                checkEnum<UnityEngine.LineTextureMode>(l,2,out v);
                self.textureMode=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Returns alignment to Lua as its int value through pushEnum, as GetTextureMode does.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int GetAlignment(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("GetAlignment:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                var ret=self.alignment;
                pushEnum(l,(int)ret);
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Sets alignment from slot 2 through checkEnum&lt;LineAlignment&gt;. It expects the same
    /// numeric form that GetAlignment pushes.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int SetAlignment(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==1)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("SetAlignment:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                UnityEngine.LineAlignment v;
                checkEnum<UnityEngine.LineAlignment>(l,2,out v);
                self.alignment=v;
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    

    /// <summary>
    /// Calls Unity's Clear on the renderer. It takes no arguments, so trail:Clear() gives op 0, and
    /// any extra argument makes the call fall through to the silent return 0.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int Clear(IntPtr l)
    {
        try
        {
            
            int op = LuaDLL.lua_gettop(l)-1;
            if(op==0)
            {
                UnityEngine.TrailRenderer self=(UnityEngine.TrailRenderer)checkSelf(l);
                if(self==null)
                {
                    XLog.LogError("Clear:Can't find UnityEngine.TrailRenderer!!!");
                    return 0;
                }
                // This line is the only effect. Nothing is pushed before returning 1, so the
                // single result Lua takes is whatever value sits on top of the stack.
                self.Clear();
                return 1;
            }
            
        }
        catch(Exception e)
        {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;        
    }    
    
    /// <summary>
    /// Registers the callbacks above with a Lua state. openTypeTable must come first so that each
    /// addMember call targets the TrailRenderer table. closeTable must come last, after all members
    /// are added.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute()]
    static public void reg(IntPtr l)
    {
        // The third argument names Renderer as the parent type, so members not found on
        // TrailRenderer can be looked up on the Renderer binding.
        openTypeTable(l,"TrailRenderer","Renderer");
        addMember(l,GetWidthCurve);
        addMember(l,SetWidthCurve);
        addMember(l,GetColorGradient);
        addMember(l,SetColorGradient);
        addMember(l,GetPositions);
        addMember(l,GetTime);
        addMember(l,SetTime);
        addMember(l,GetStartWidth);
        addMember(l,SetStartWidth);
        addMember(l,GetEndWidth);
        addMember(l,SetEndWidth);
        addMember(l,GetWidthMultiplier);
        addMember(l,SetWidthMultiplier);
        addMember(l,GetAutodestruct);
        addMember(l,SetAutodestruct);
        addMember(l,GetNumCornerVertices);
        addMember(l,SetNumCornerVertices);
        addMember(l,GetNumCapVertices);
        addMember(l,SetNumCapVertices);
        addMember(l,GetMinVertexDistance);
        addMember(l,SetMinVertexDistance);
        addMember(l,GetStartColor);
        addMember(l,SetStartColor);
        addMember(l,GetEndColor);
        addMember(l,SetEndColor);
        // GetPositionCount and GetPosition are registered without matching setters, so Lua can
        // read them but has no way through this table to change them.
        addMember(l,GetPositionCount);
        addMember(l,GetPosition);
        addMember(l,GetGenerateLightingData);
        addMember(l,SetGenerateLightingData);
        addMember(l,GetTextureMode);
        addMember(l,SetTextureMode);
        addMember(l,GetAlignment);
        addMember(l,SetAlignment);
        // Clear is the last member added. Anything registered after closeTable would not land in
        // this type table.
        addMember(l,Clear);
        closeTable(l);    
    }
    
}
