/*
 * Exposes Headwear components to Lua through SLua with the same wrapper pattern. Each wrapper
 * checks the argument count, fetches the Headwear from slot 1, calls one member and pushes any
 * result. Getters expect no arguments and setters exactly one, read from slot 2. reg registers the
 * type under MonoBehaviour as its base.
 */
using System;
using KEngine;
using SLua;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;

[Preserve]
public class Lua_Headwear_AutoEX : LuaObject
{
  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int GetHeadWearObject(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      // Zero arguments only; a call that passes any argument falls through to return 0.
      if(argc == 0)
      {
        var headwear = ((Headwear)checkSelf(l));
        if(headwear == null)
        {
          XLog.LogError("GetHeadWearObject:Can't find Headwear!!!");

          return 0;
        }
        var headWearObject = headwear.GetHeadWearObject();
        pushValue(l, headWearObject);
        return 1;
      }
    }
    catch (Exception ex)
    {
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int SetTarget(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      // The setter needs exactly one argument besides the receiver.
      if(argc == 1)
      {
        var headwear = ((Headwear)checkSelf(l));
        if(headwear == null)
        {
          XLog.LogError("SetTarget:Can't find Headwear!!!");

          return 0;
        }

        Transform target;
        // Slot 2 is the first real argument after the receiver; checkType converts it into a
        // Transform.
        checkType(l, 2, out target);
        headwear.SetTarget(target);
        return 1;
      }
    }
    catch (Exception ex)
    {
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int GetLocalPosition(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if(argc == 0)
      {
        var headwear = ((Headwear)checkSelf(l));
        if(headwear == null)
        {
          XLog.LogError("GetLocalPosition:Can't find Headwear!!!");

          return 0;
        }
        // The Vector3 is read through the property and pushed to Lua as one value.
        var localPosition = headwear.LocalPosition;
        pushValue(l, localPosition);
        return 1;
      }
    }
    catch(Exception ex)
    {
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [MonoPInvokeCallback(typeof(LuaCSFunction))]
  [Preserve]
  public static int SetLocalPosition(IntPtr l)
  {
    try
    {
      int argc = LuaDLL.lua_gettop(l) - 1;
      if(argc == 1)
      {
        var headwear = ((Headwear)checkSelf(l));
        if(headwear == null)
        {
          XLog.LogError("SetLocalPosition:Can't find Headwear!!!");

          return 0;
        }
        Vector3 localPosition;
        // Vector3 is a value type, so the converted value is assigned whole through the
        // LocalPosition setter.
        checkType(l, 2, out localPosition);
        headwear.LocalPosition = localPosition;
        return 1;
      }
    }
    catch(Exception ex)
    {
      XLog.LogError(ex.Message);
      return 0;
    }

    return 0;
  }

  [Preserve]
  public static void reg(IntPtr l)
  {
    // Passing MonoBehaviour as the base type name links this table to the MonoBehaviour table in
    // SLua.
    openTypeTable(l, "Headwear", "MonoBehaviour");
    addMember(l, GetHeadWearObject);
    addMember(l, SetTarget);
    addMember(l, GetLocalPosition);
    addMember(l, SetLocalPosition);
    closeTable(l);
  }
}
