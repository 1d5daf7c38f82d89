/*
 * Exposes the static and instance members of Unity's Shader class to Lua scripts through SLua.
 * Each wrapper counts its arguments as lua_gettop minus one and reads them from stack index 2
 * onward. It chooses a Unity overload by argument count and, where there are overloads, by the Lua
 * type of the first (and sometimes second) argument, then calls Unity and pushes any result.
 * Errors never reach Lua: exceptions are caught, their message is logged through XLog, and the
 * wrapper reports zero results. An unmatched argument count also reports zero results. reg builds
 * the "Shader" type table, with "Object" as its parent, that makes these wrappers callable from
 * scripts.
 */
using System;
using System.Collections.Generic;
using KEngine;

/// <summary>
/// PreserveAttribute keeps Unity's managed code stripping from removing the class. No C# code calls
/// these wrappers directly; they are reached only through the Lua table filled in reg.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_Shader_Auto : SLua.LuaObject
{
    /// <summary>
    /// Wraps Shader.Find. MonoPInvokeCallback marks the static method so native Lua can call it in
    /// AOT builds such as IL2CPP. Exactly one argument, the shader name, is accepted. Whatever Find
    /// returns, including null when Unity finds no match, is handed to pushValue as the single
    /// result.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int Find(System.IntPtr l)
    {
        try
        {
            // Stack slot 1 is not counted as an argument, so real arguments start at index 2. For
            // example, a stack holding two values gives argc 1.
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                string a1;
                // If reading slot 2 as a string throws, or Find itself throws, control jumps to
                // the catch below.
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.Find(a1);
                pushValue(l, ret);
                return 1;
            }
        }
        catch (Exception e)
        {
            // Only the exception message is logged, not the stack trace. Returning 0 gives Lua no
            // results, so the script sees nil instead of a raised error.
            XLog.LogError(e.Message);
            return 0;
        }
        // Reached when argc is not 1, for example a call with no name or with two names. Nothing
        // is called and nothing is logged.
        return 0;
    }
    /// <summary>
    /// Wraps Shader.EnableKeyword. It takes one keyword string from slot 2, has no value of its own
    /// to push, and falls through to 0 results on any other argument count.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int EnableKeyword(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.Shader.EnableKeyword(a1);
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
    /// Wraps Shader.DisableKeyword, the counterpart of EnableKeyword. It has the same one-string
    /// contract and the same silent fall-through on a wrong argument count.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int DisableKeyword(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.Shader.DisableKeyword(a1);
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
    /// Wraps Shader.IsKeywordEnabled. It reads one keyword string and pushes Unity's boolean answer
    /// as the single result.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int IsKeywordEnabled(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.IsKeywordEnabled(a1);
                pushValue(l, ret);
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
    /// Reads the static Shader.globalMaximumLOD property. argc must be 0; passing any extra
    /// argument skips the read and returns no results.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalMaximumLOD(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                var ret = UnityEngine.Shader.globalMaximumLOD;
                pushValue(l, ret);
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
    /// Writes the static globalMaximumLOD property, pairing with GetGlobalMaximumLOD. The new value
    /// is read from slot 2 as an int.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalMaximumLOD(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                int v;
                checkType(l, 2, out v);
                UnityEngine.Shader.globalMaximumLOD = v;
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
    /// Reads the static globalRenderPipeline string. Like the other getters, it accepts no extra
    /// arguments.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalRenderPipeline(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                var ret = UnityEngine.Shader.globalRenderPipeline;
                pushValue(l, ret);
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
    /// Assigns the static globalRenderPipeline from a string in slot 2. Any other argument count
    /// leaves the property unchanged.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalRenderPipeline(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                string v;
                checkType(l, 2, out v);
                UnityEngine.Shader.globalRenderPipeline = v;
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
    /// Both Unity overloads of SetGlobalBuffer take two arguments, so the first argument's type
    /// decides which one runs. A string name is tested first; every other two-argument call goes to
    /// the int branch. For example, ("_Buf", buf) takes the string path, while
    /// (PropertyToID("_Buf"), buf) takes the int path.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalBuffer(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 2 && matchType(l,2,typeof(string)))
            {
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.ComputeBuffer a2;
                // The generic checkType reads the buffer object from slot 3 as a ComputeBuffer.
                checkType<UnityEngine.ComputeBuffer>(l, 3, out a2);
                UnityEngine.Shader.SetGlobalBuffer(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                // A first argument that is neither a string nor a number still lands here. The
                // failed int read throws and is logged by the catch.
                int a1;
                checkType(l, 2, out a1);
                UnityEngine.ComputeBuffer a2;
                checkType<UnityEngine.ComputeBuffer>(l, 3, out a2);
                UnityEngine.Shader.SetGlobalBuffer(a1, a2);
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
    /// Wraps Shader.PropertyToID and pushes the int id. That id can be passed to the int-keyed
    /// overloads of the setters and getters in this class.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int PropertyToID(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.PropertyToID(a1);
                pushValue(l, ret);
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
    /// Wraps Shader.WarmupAllShaders, which takes no arguments. argc must be 0 or nothing happens.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int WarmupAllShaders(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.Shader.WarmupAllShaders();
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
    /// Here the int test comes first, the reverse of SetGlobalBuffer, so a string name falls into
    /// the else branch. For example, SetGlobalFloat("_Gloss", 0.5) fails matchType int and reads
    /// slot 2 as a string. The second argument is read as a float in both branches.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalFloat(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 2 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                float a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalFloat(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                string a1;
                checkType(l, 2, out a1);
                float a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalFloat(a1, a2);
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
    /// Uses the same dispatch as SetGlobalFloat: an int property id is tested first, otherwise a
    /// string name. Both the key and the value are read as ints.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalInt(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 2 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                int a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalInt(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                string a1;
                checkType(l, 2, out a1);
                int a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalInt(a1, a2);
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
    /// Uses the same id-or-name dispatch. The value is read from slot 3 as a Vector4.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalVector(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 2 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                UnityEngine.Vector4 a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalVector(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.Vector4 a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalVector(a1, a2);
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
    /// Uses the same id-or-name dispatch. The value is read from slot 3 as a Color.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalColor(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 2 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                UnityEngine.Color a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalColor(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.Color a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalColor(a1, a2);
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
    /// Uses the same id-or-name dispatch. The Matrix4x4 is read with checkValueType rather than
    /// checkType; this is the only wrapper in the class that uses that reader.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalMatrix(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 2 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                UnityEngine.Matrix4x4 a2;
                checkValueType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalMatrix(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.Matrix4x4 a2;
                checkValueType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalMatrix(a1, a2);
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
    /// Uses the same id-or-name dispatch. The value is read from slot 3 through the generic
    /// checkType as a Texture object.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalTexture(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 2 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                UnityEngine.Texture a2;
                checkType<UnityEngine.Texture>(l, 3, out a2);
                UnityEngine.Shader.SetGlobalTexture(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.Texture a2;
                checkType<UnityEngine.Texture>(l, 3, out a2);
                UnityEngine.Shader.SetGlobalTexture(a1, a2);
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
    /// Has four branches, tried in order: string with float[], int with float[], string with
    /// List&lt;float&gt;, and int with List&lt;float&gt;. The list forms are used only when slot 3
    /// fails the float[] match. For example, ("_W", t) where t does not match float[] reaches the
    /// third branch.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalFloatArray(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 2 && matchType(l,2,typeof(string)) && matchType(l,3,typeof(float[])))
            {
                string a1;
                checkType(l, 2, out a1);
                float[] a2;
                // checkArray builds the managed float[] from the Lua value in slot 3.
                checkArray(l, 3, out a2);
                UnityEngine.Shader.SetGlobalFloatArray(a1, a2);
                return 1;
            }
            else if (argc == 2 && matchType(l,2,typeof(int)) && matchType(l,3,typeof(float[])))
            {
                int a1;
                checkType(l, 2, out a1);
                float[] a2;
                checkArray(l, 3, out a2);
                UnityEngine.Shader.SetGlobalFloatArray(a1, a2);
                return 1;
            }
            else if (argc == 2 && matchType(l,2,typeof(string)))
            {
                // From here on, slot 3 is read as a List<float>, because the float[] match above
                // failed for it.
                string a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<float> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalFloatArray(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                // This is the final fallback: any two-argument call not caught above is read as an
                // int id and a List<float>.
                int a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<float> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalFloatArray(a1, a2);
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
    /// Uses the same four-way order as SetGlobalFloatArray: the array forms before the list forms,
    /// and the string key before the int key within each. The elements are Vector4.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalVectorArray(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 2 && matchType(l,2,typeof(string)) && matchType(l,3,typeof(UnityEngine.Vector4[])))
            {
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.Vector4[] a2;
                checkArray(l, 3, out a2);
                UnityEngine.Shader.SetGlobalVectorArray(a1, a2);
                return 1;
            }
            else if (argc == 2 && matchType(l,2,typeof(int)) && matchType(l,3,typeof(UnityEngine.Vector4[])))
            {
                int a1;
                checkType(l, 2, out a1);
                UnityEngine.Vector4[] a2;
                checkArray(l, 3, out a2);
                UnityEngine.Shader.SetGlobalVectorArray(a1, a2);
                return 1;
            }
            else if (argc == 2 && matchType(l,2,typeof(string)))
            {
                string a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<UnityEngine.Vector4> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalVectorArray(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                int a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<UnityEngine.Vector4> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalVectorArray(a1, a2);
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
    /// Uses the same four-way dispatch as the other array setters, applied to Matrix4x4 arrays and
    /// lists.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetGlobalMatrixArray(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 2 && matchType(l,2,typeof(string)) && matchType(l,3,typeof(UnityEngine.Matrix4x4[])))
            {
                string a1;
                checkType(l, 2, out a1);
                UnityEngine.Matrix4x4[] a2;
                checkArray(l, 3, out a2);
                UnityEngine.Shader.SetGlobalMatrixArray(a1, a2);
                return 1;
            }
            else if (argc == 2 && matchType(l,2,typeof(int)) && matchType(l,3,typeof(UnityEngine.Matrix4x4[])))
            {
                int a1;
                checkType(l, 2, out a1);
                UnityEngine.Matrix4x4[] a2;
                checkArray(l, 3, out a2);
                UnityEngine.Shader.SetGlobalMatrixArray(a1, a2);
                return 1;
            }
            else if (argc == 2 && matchType(l,2,typeof(string)))
            {
                string a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<UnityEngine.Matrix4x4> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalMatrixArray(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                int a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<UnityEngine.Matrix4x4> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.SetGlobalMatrixArray(a1, a2);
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
    /// Reads a global float by int id or by string name. The int is tested first, so a string
    /// argument reaches the else branch.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalFloat(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalFloat(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 1)
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalFloat(a1);
                pushValue(l, ret);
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
    /// Mirrors GetGlobalFloat, but pushes an int read through Shader.GetGlobalInt.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalInt(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalInt(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 1)
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalInt(a1);
                pushValue(l, ret);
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
    /// Mirrors GetGlobalFloat for Vector4 values, testing for an int id before a string name.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalVector(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalVector(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 1)
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalVector(a1);
                pushValue(l, ret);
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
    /// Mirrors GetGlobalFloat for Color values. The pushed result is whatever Unity returns for the
    /// key.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalColor(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalColor(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 1)
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalColor(a1);
                pushValue(l, ret);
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
    /// Mirrors GetGlobalFloat for Matrix4x4 values.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalMatrix(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalMatrix(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 1)
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalMatrix(a1);
                pushValue(l, ret);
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
    /// Mirrors GetGlobalFloat for textures. The Texture, or null if Unity returns null, is handed
    /// to pushValue.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalTexture(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1 && matchType(l,2,typeof(int)))
            {
                int a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalTexture(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 1)
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalTexture(a1);
                pushValue(l, ret);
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
    /// The argument count picks the form. With one argument, Unity returns an array that is pushed
    /// back. With two arguments, Unity is given a List&lt;float&gt; to fill and nothing is pushed.
    /// Unlike the scalar getters, the string key is tested before the int key.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalFloatArray(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1 && matchType(l,2,typeof(string)))
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalFloatArray(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 1)
            {
                int a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalFloatArray(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 2 && matchType(l,2,typeof(string)))
            {
                string a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<float> a2;
                checkType(l, 3, out a2);
                // The list overload writes its output into a2. No pushValue follows, so any values
                // come back only through that list object.
                UnityEngine.Shader.GetGlobalFloatArray(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                int a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<float> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.GetGlobalFloatArray(a1, a2);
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
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalVectorArray(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            // Uses the same count-then-type dispatch as GetGlobalFloatArray, with Vector4
            // elements.
            if (argc == 1 && matchType(l,2,typeof(string)))
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalVectorArray(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 1)
            {
                int a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalVectorArray(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 2 && matchType(l,2,typeof(string)))
            {
                string a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<UnityEngine.Vector4> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.GetGlobalVectorArray(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                int a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<UnityEngine.Vector4> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.GetGlobalVectorArray(a1, a2);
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
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetGlobalMatrixArray(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            // Uses the same count-then-type dispatch as GetGlobalFloatArray, with Matrix4x4
            // elements.
            if (argc == 1 && matchType(l,2,typeof(string)))
            {
                string a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalMatrixArray(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 1)
            {
                int a1;
                checkType(l, 2, out a1);
                var ret = UnityEngine.Shader.GetGlobalMatrixArray(a1);
                pushValue(l, ret);
                return 1;
            }
            else if (argc == 2 && matchType(l,2,typeof(string)))
            {
                string a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<UnityEngine.Matrix4x4> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.GetGlobalMatrixArray(a1, a2);
                return 1;
            }
            else if (argc == 2)
            {
                int a1;
                checkType(l, 2, out a1);
                System.Collections.Generic.List<UnityEngine.Matrix4x4> a2;
                checkType(l, 3, out a2);
                UnityEngine.Shader.GetGlobalMatrixArray(a1, a2);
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
    /// An instance member: checkSelf supplies the Shader in slot 1, so argc counts only arguments
    /// beyond the receiver and must be 0. If slot 1 holds a non-Shader object, the explicit cast
    /// throws, and the catch logs it.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetIsSupported(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.Shader self = (UnityEngine.Shader)checkSelf(l);
                // A missing receiver is logged with the wrapper's name, and the call returns no
                // results instead of throwing.
                if (self == null) {
                    XLog.LogError("GetIsSupported:Can't find UnityEngine.Shader!!!");
                    return 0;
                }

                var ret = self.isSupported;
                pushValue(l, ret);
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
    /// Reads this shader's own maximumLOD, as distinct from the static globalMaximumLOD. The
    /// receiver comes from slot 1.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetMaximumLOD(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.Shader self = (UnityEngine.Shader)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetMaximumLOD:Can't find UnityEngine.Shader!!!");
                    return 0;
                }

                var ret = self.maximumLOD;
                pushValue(l, ret);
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
    /// The receiver is in slot 1 and the new LOD is an int in slot 2, which is why argc must be
    /// exactly 1. The null-receiver check runs before the value is read.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int SetMaximumLOD(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 1)
            {
                UnityEngine.Shader self = (UnityEngine.Shader)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetMaximumLOD:Can't find UnityEngine.Shader!!!");
                    return 0;
                }

                int v;
                checkType(l, 2, out v);
                self.maximumLOD = v;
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
    /// Exposes the shader's renderQueue for reading only. No setter for it is registered in reg.
    /// </summary>
    [SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute]
    static public int GetRenderQueue(System.IntPtr l)
    {
        try
        {
            int argc = SLua.LuaDLL.lua_gettop(l) - 1;
            if (argc == 0)
            {
                UnityEngine.Shader self = (UnityEngine.Shader)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetRenderQueue:Can't find UnityEngine.Shader!!!");
                    return 0;
                }

                var ret = self.renderQueue;
                pushValue(l, ret);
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
	/// Call this once per Lua state before scripts use Shader. openTypeTable must come first and
	/// closeTable last. Every wrapper above is added between the two; a wrapper left out of this
	/// list cannot be called from Lua.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute]
    public static void reg(System.IntPtr l) {
        openTypeTable(l, "Shader", "Object");
        addMember(l, Find);
        addMember(l, EnableKeyword);
        addMember(l, DisableKeyword);
        addMember(l, IsKeywordEnabled);
        addMember(l, GetGlobalMaximumLOD);
        addMember(l, SetGlobalMaximumLOD);
        addMember(l, GetGlobalRenderPipeline);
        addMember(l, SetGlobalRenderPipeline);
        addMember(l, SetGlobalBuffer);
        addMember(l, PropertyToID);
        addMember(l, WarmupAllShaders);
        addMember(l, SetGlobalFloat);
        addMember(l, SetGlobalInt);
        addMember(l, SetGlobalVector);
        addMember(l, SetGlobalColor);
        addMember(l, SetGlobalMatrix);
        addMember(l, SetGlobalTexture);
        addMember(l, SetGlobalFloatArray);
        addMember(l, SetGlobalVectorArray);
        addMember(l, SetGlobalMatrixArray);
        addMember(l, GetGlobalFloat);
        addMember(l, GetGlobalInt);
        addMember(l, GetGlobalVector);
        addMember(l, GetGlobalColor);
        addMember(l, GetGlobalMatrix);
        addMember(l, GetGlobalTexture);
        addMember(l, GetGlobalFloatArray);
        addMember(l, GetGlobalVectorArray);
        addMember(l, GetGlobalMatrixArray);
        addMember(l, GetIsSupported);
        addMember(l, GetMaximumLOD);
        addMember(l, SetMaximumLOD);
        addMember(l, GetRenderQueue);
        closeTable(l);
    }
}
