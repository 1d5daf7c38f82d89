/*
 * Exposes Unity's Display, BaseRaycaster and UIBehaviour members and four Unity enums to Lua
 * scripts through SLua. Each wrapper is a static LuaCSFunction. It reads the argument count from
 * the Lua stack and picks an overload by that count. It converts stack slots to C# values with
 * checkSelf and checkType, calls the Unity member, and pushes any result back with pushValue.
 * Failures are logged through XLog and reported to Lua as zero results instead of raising a Lua
 * error. Each class's reg method must run against a live Lua state to build the table that binds
 * these functions, or enum values, under a Unity type name.
 */
using UnityEngine.Scripting;
using System;
using SLua;
using KEngine;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Preserve here and on each member keeps Unity's managed code stripping from removing these
/// wrappers, which this file reaches only through the delegates built in reg.
/// </summary>
[Preserve]
public class Lua_UnityEngine_Display_Auto : LuaObject
{
    /// <summary>
    /// MonoPInvokeCallback names the LuaCSFunction delegate type so ahead-of-time platforms such as
    /// IL2CPP can expose this static method to native Lua as a callback; every wrapper below
    /// carries the same pair of attributes.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int RelativeMouseAt(IntPtr l)
    {
        try
        {
            // lua_gettop gives the count of values on the stack, which is how every wrapper here
            // tells overloads apart.
            int argc = LuaDLL.lua_gettop(l);
            // Two values are required, yet only slot 2 is read as the Vector3; slot 1 is left
            // untouched, so the Lua caller must supply a leading value that this static call
            // ignores.
            if (argc == 2){
                Vector3 a1;
                checkType(l,2,out a1);
                var ret=UnityEngine.Display.RelativeMouseAt(a1);
                pushValue(l,ret);
                // Returning 1 tells Lua that exactly one result, the Vector3 pushed above, is on
                // the stack.
                return 1;
            }            
        }
        catch(Exception e) 
        { 
            // Only the message is logged, not the stack trace, and returning 0 gives the Lua
            // caller no values, so an assignment from this call sees nil rather than a Lua error.
            XLog.LogError(e.Message); 
            return 0;
        }
        // Reached when the argument count matches no overload: nothing is pushed and nothing is
        // logged, so calling with three values silently yields no results.
        return 0;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetMain(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // The static main property takes no input, but one stack value is still required, and
            // it is never read.
            if (argc == 1){
                UnityEngine.Display v;
                v=UnityEngine.Display.main;
                pushValue(l,v);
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetRenderingWidth(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                // checkSelf reads the instance from slot 1; if that object is some other type the
                // cast throws InvalidCastException, which the catch below logs.
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                // Display does not derive from UnityEngine.Object, so this is a plain reference
                // check, unlike the BaseRaycaster and UIBehaviour wrappers that cast first.
                if(self==null)
                {
					XLog.LogError("GetRenderingWidth:Can't find UnityEngine.Display!!!");
					return 0;
                }
                var ret=self.renderingWidth;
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetRenderingHeight(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                if(self==null)
                {
					XLog.LogError("GetRenderingHeight:Can't find UnityEngine.Display!!!");
					return 0;
                }
                var ret=self.renderingHeight;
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetSystemWidth(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                if(self==null)
                {
					XLog.LogError("GetSystemWidth:Can't find UnityEngine.Display!!!");
					return 0;
                }
                var ret=self.systemWidth;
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetSystemHeight(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                if(self==null)
                {
					XLog.LogError("GetSystemHeight:Can't find UnityEngine.Display!!!");
					return 0;
                }
                var ret=self.systemHeight;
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetColorBuffer(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                if(self==null)
                {
					XLog.LogError("GetColorBuffer:Can't find UnityEngine.Display!!!");
					return 0;
                }
                var ret=self.colorBuffer;
                // Casting the RenderBuffer struct to object boxes it, so C# overload resolution
                // sends it to the object overload of pushValue.
                pushValue(l,(object)ret);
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetDepthBuffer(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                if(self==null)
                {
					XLog.LogError("GetDepthBuffer:Can't find UnityEngine.Display!!!");
					return 0;
                }
                var ret=self.depthBuffer;
                // Boxed for the same reason as the color buffer above, so both buffers reach Lua
                // through the same pushValue overload.
                pushValue(l,(object)ret);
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetActive(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                if(self==null)
                {
					XLog.LogError("GetActive:Can't find UnityEngine.Display!!!");
					return 0;
                }
                // The boolean property is pushed directly, so Lua receives true or false.
                var ret=self.active;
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Activate(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // One value means a call on the instance with no extra arguments, which maps to the
            // parameterless Activate.
            if (argc == 1){
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                if(self==null)
                {
					XLog.LogError("Activate:Can't find UnityEngine.Display!!!");
					return 0;
                }
                self.Activate();
                return 1;
            }            
            else if (argc == 4){
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                if(self==null)
                {
					XLog.LogError("Activate:Can't find UnityEngine.Display!!!");
					return 0;
                }
                System.Int32 a1;
                checkType(l,2,out a1);
                System.Int32 a2;
                checkType(l,3,out a2);
                System.Int32 a3;
                checkType(l,4,out a3);
                self.Activate(a1,a2,a3);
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetParams(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // The only accepted count is five: the instance plus four integers read from slots 2
            // to 5 and passed to SetParams as a1 to a4 in stack order.
            if (argc == 5){
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                if(self==null)
                {
					XLog.LogError("SetParams:Can't find UnityEngine.Display!!!");
					return 0;
                }
                System.Int32 a1;
                checkType(l,2,out a1);
                System.Int32 a2;
                checkType(l,3,out a2);
                System.Int32 a3;
                checkType(l,4,out a3);
                System.Int32 a4;
                checkType(l,5,out a4);
                self.SetParams(a1,a2,a3,a4);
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetRenderingResolution(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Three values are the instance plus two integers from slots 2 and 3, passed as a1 and
            // a2 in that order.
            if (argc == 3){
                UnityEngine.Display self=(UnityEngine.Display)checkSelf(l);
                if(self==null)
                {
					XLog.LogError("SetRenderingResolution:Can't find UnityEngine.Display!!!");
					return 0;
                }
                System.Int32 a1;
                checkType(l,2,out a1);
                System.Int32 a2;
                checkType(l,3,out a2);
                self.SetRenderingResolution(a1,a2);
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
    [Preserve]
    static public void reg(IntPtr l)
    {
		// openTypeTable starts the Display table, every addMember before closeTable attaches a
		// wrapper to it, and closeTable finishes it; the three steps must stay in this order, and
		// a wrapper with no addMember line here cannot be reached from Lua.
		openTypeTable(l,"Display",string.Empty);
		addMember(l,(LuaCSFunction)RelativeMouseAt);
		addMember(l,(LuaCSFunction)GetMain);
		addMember(l,(LuaCSFunction)GetRenderingWidth);
		addMember(l,(LuaCSFunction)GetRenderingHeight);
		addMember(l,(LuaCSFunction)GetSystemWidth);
		addMember(l,(LuaCSFunction)GetSystemHeight);
		addMember(l,(LuaCSFunction)GetColorBuffer);
		addMember(l,(LuaCSFunction)GetDepthBuffer);
		addMember(l,(LuaCSFunction)GetActive);
		addMember(l,(LuaCSFunction)Activate);
		addMember(l,(LuaCSFunction)SetParams);
		addMember(l,(LuaCSFunction)SetRenderingResolution);
		closeTable(l);
    }
}
[Preserve]
public class Lua_UnityEngine_DrivenTransformProperties_Auto : LuaObject {
  
    [Preserve]
    static public void reg(IntPtr l) {
        // getEnumTable opens the DrivenTransformProperties table, each addMember pairs a numeric
        // value with a name, and popTable removes the table from the stack once filled.
        getEnumTable(l,"DrivenTransformProperties");
        // Single flags are powers of two from 2 to 32768; combined names are the bitwise OR of
        // their parts, so a Lua script can test a single flag within a combined value.
        addMember(l,0,"None");
        addMember(l,2,"AnchoredPositionX");
        addMember(l,4,"AnchoredPositionY");
        // 6 is AnchoredPositionX (2) OR AnchoredPositionY (4).
        addMember(l,6,"AnchoredPosition");
        addMember(l,8,"AnchoredPositionZ");
        // 14 is 2 OR 4 OR 8, adding AnchoredPositionZ to the two axes of AnchoredPosition.
        addMember(l,14,"AnchoredPosition3D");
        addMember(l,16,"Rotation");
        addMember(l,32,"ScaleX");
        addMember(l,64,"ScaleY");
        addMember(l,128,"ScaleZ");
        // 224 is ScaleX (32) OR ScaleY (64) OR ScaleZ (128).
        addMember(l,224,"Scale");
        addMember(l,256,"AnchorMinX");
        addMember(l,512,"AnchorMinY");
        addMember(l,768,"AnchorMin");
        addMember(l,1024,"AnchorMaxX");
        addMember(l,2048,"AnchorMaxY");
        addMember(l,3072,"AnchorMax");
        // 3840 is AnchorMin (768) OR AnchorMax (3072), which covers all four anchor axis flags.
        addMember(l,3840,"Anchors");
        addMember(l,4096,"SizeDeltaX");
        addMember(l,8192,"SizeDeltaY");
        addMember(l,12288,"SizeDelta");
        addMember(l,16384,"PivotX");
        addMember(l,32768,"PivotY");
        addMember(l,49152,"Pivot");
        // -1 has every bit set in 32-bit two's complement, so it contains each flag listed above.
        addMember(l,-1,"All");
        popTable(l);
    }   
}
[Preserve]
public class Lua_UnityEngine_DurationUnit_Auto : LuaObject {
  
    [Preserve]
    static public void reg(IntPtr l) {
        // DurationUnit maps Fixed to 0 and Normalized to 1, using the same getEnumTable,
        // addMember, popTable order as the enum above.
        getEnumTable(l,"DurationUnit");
        addMember(l,0,"Fixed");
        addMember(l,1,"Normalized");
        popTable(l);
    }   
}
[Preserve]
public class Lua_UnityEngine_EventSystems_BaseRaycaster_Auto : LuaObject {
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int Raycast(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Three values are the instance, a PointerEventData in slot 2 and a List of
            // RaycastResult in slot 3; the generic checkType form names the expected reference
            // type for each.
            if (argc == 3){
                UnityEngine.EventSystems.BaseRaycaster self=(UnityEngine.EventSystems.BaseRaycaster)checkSelf(l);
                // Casting to UnityEngine.Object makes the comparison use Unity's overloaded
                // equality, which also treats a destroyed component as null, so such a call is
                // logged and returns 0 instead of reaching the member.
                if((UnityEngine.Object)self==null)
                {
					XLog.LogError("Raycast:Can't find UnityEngine.EventSystems.BaseRaycaster!!!");
					return 0;
                }
                UnityEngine.EventSystems.PointerEventData a1;
                checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out a1);
                System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult> a2;
                checkType<System.Collections.Generic.List<UnityEngine.EventSystems.RaycastResult>>(l,3,out a2);
                // Raycast returns void, so nothing is pushed here.
                self.Raycast(a1,a2);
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetEventCamera(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.EventSystems.BaseRaycaster self=(UnityEngine.EventSystems.BaseRaycaster)checkSelf(l);
                if((UnityEngine.Object)self==null)
                {
					XLog.LogError("GetEventCamera:Can't find UnityEngine.EventSystems.BaseRaycaster!!!");
					return 0;
                }
                var ret=self.eventCamera;
                // eventCamera is pushed as UnityEngine.Object so that overload of pushValue
                // handles it, and a missing camera goes through the same call.
                pushValue(l,(UnityEngine.Object)ret);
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetSortOrderPriority(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.EventSystems.BaseRaycaster self=(UnityEngine.EventSystems.BaseRaycaster)checkSelf(l);
                if((UnityEngine.Object)self==null)
                {
					XLog.LogError("GetSortOrderPriority:Can't find UnityEngine.EventSystems.BaseRaycaster!!!");
					return 0;
                }
                // sortOrderPriority and renderOrderPriority below are read the same way, each
                // pushed as its integer value.
                var ret=self.sortOrderPriority;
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetRenderOrderPriority(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.EventSystems.BaseRaycaster self=(UnityEngine.EventSystems.BaseRaycaster)checkSelf(l);
                if((UnityEngine.Object)self==null)
                {
					XLog.LogError("GetRenderOrderPriority:Can't find UnityEngine.EventSystems.BaseRaycaster!!!");
					return 0;
                }
                var ret=self.renderOrderPriority;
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int ToString(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.EventSystems.BaseRaycaster self=(UnityEngine.EventSystems.BaseRaycaster)checkSelf(l);
                if((UnityEngine.Object)self==null)
                {
					XLog.LogError("ToString:Can't find UnityEngine.EventSystems.BaseRaycaster!!!");
					return 0;
                }
                // Calls the instance's own ToString and pushes the string; the wrapper is
                // registered under the same name in reg below.
                var ret=self.ToString();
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
    [Preserve]
    static public void reg(IntPtr l)
    {
		// The second argument names UIBehaviour as the base, matching the C# inheritance;
		// UIBehaviour's table, built below, names MonoBehaviour in turn.
		openTypeTable(l,"BaseRaycaster","UIBehaviour");
		addMember(l,(LuaCSFunction)Raycast);
		addMember(l,(LuaCSFunction)GetEventCamera);
		addMember(l,(LuaCSFunction)GetSortOrderPriority);
		addMember(l,(LuaCSFunction)GetRenderOrderPriority);
		addMember(l,(LuaCSFunction)ToString);
		closeTable(l);
    }
}
[Preserve]
public class Lua_UnityEngine_EventSystems_UIBehaviour_Auto : LuaObject {
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int IsActive(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                // Same lookup and Unity null check as the BaseRaycaster wrappers, so a destroyed
                // component is logged rather than queried.
                UnityEngine.EventSystems.UIBehaviour self=(UnityEngine.EventSystems.UIBehaviour)checkSelf(l);
                if((UnityEngine.Object)self==null)
                {
					XLog.LogError("IsActive:Can't find UnityEngine.EventSystems.UIBehaviour!!!");
					return 0;
                }
                // The boolean result of IsActive is pushed as the single return value.
                var ret=self.IsActive();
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
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    [Preserve]
    static public int IsDestroyed(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            if (argc == 1){
                UnityEngine.EventSystems.UIBehaviour self=(UnityEngine.EventSystems.UIBehaviour)checkSelf(l);
                if((UnityEngine.Object)self==null)
                {
					XLog.LogError("IsDestroyed:Can't find UnityEngine.EventSystems.UIBehaviour!!!");
					return 0;
                }
                // IsDestroyed is reached only when the Unity null check above passed, and its
                // boolean result is pushed directly.
                var ret=self.IsDestroyed();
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
    [Preserve]
    static public void reg(IntPtr l)
    {
		// Only the two wrappers added below are attached to this table before closeTable ends it.
		openTypeTable(l,"UIBehaviour","MonoBehaviour");
		addMember(l,(LuaCSFunction)IsActive);
		addMember(l,(LuaCSFunction)IsDestroyed);
		closeTable(l);
    }
}
[Preserve]
public class Lua_UnityEngine_FilterMode_Auto : LuaObject {
  
    [Preserve]
    static public void reg(IntPtr l) {
        // FilterMode values run 0, 1, 2 for Point, Bilinear and Trilinear.
        getEnumTable(l,"FilterMode");
        addMember(l,0,"Point");
        addMember(l,1,"Bilinear");
        addMember(l,2,"Trilinear");
        popTable(l);
    }   
}
[Preserve]
public class Lua_UnityEngine_FogMode_Auto : LuaObject {
  
    [Preserve]
    static public void reg(IntPtr l) {
        // FogMode numbering starts at 1, so this table has no entry for 0 and a lookup by that
        // value finds no name.
        getEnumTable(l,"FogMode");
        addMember(l,1,"Linear");
        addMember(l,2,"Exponential");
        addMember(l,3,"ExponentialSquared");
        popTable(l);
    }
}
