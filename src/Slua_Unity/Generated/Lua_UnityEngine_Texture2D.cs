/*
 * Exposes UnityEngine.Texture2D to Lua through SLua. Each static wrapper reads its arguments from
 * the Lua stack of state l, calls the matching Texture2D member, and pushes any result back. An
 * overload is chosen only by argument count, which is the stack height minus one, so slot 1 is
 * never counted; instance wrappers read their receiver from it with checkSelf. Every wrapper
 * catches exceptions, logs only their message through XLog, and returns 0 results to Lua instead
 * of raising a Lua error. reg builds the Lua type table that makes these wrappers callable and
 * names Texture as its parent.
 */
using System;using System.Collections.Generic;

using SLua;

using UnityEngine;

using KEngine;

/// <summary>
/// Holds no fields; every member is static and works only through the state pointer it is given.
/// PreserveAttribute keeps Unity's code stripping from removing members that nothing in C# calls
/// directly, because they are reached only through the table that reg builds.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_UnityEngine_Texture2D_Auto : LuaObject {
 /// <summary>
 /// Static wrapper: six values after slot 1 are read from stack indices 2 to 7 as width, height, a
 /// TextureFormat, two booleans and a native pointer, and the new Texture2D is pushed as the single
 /// result. With seven stack entries, argc2 is 6 and the only branch runs; any other count falls
 /// through to return 0 without logging.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int CreateExternalTexture(IntPtr l) {
  try {
   // lua_gettop gives the number of stack entries, and subtracting one leaves out slot 1, so argc2
   // counts only the arguments that follow it.
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 6) {
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    UnityEngine.TextureFormat f4;
    // Enum arguments go through checkEnum rather than checkType, matching pushEnum, which
    // GetFormat uses for enum results.
    checkEnum(l, 4, out f4);
    System.Boolean a5;
    checkType(l, 5, out a5);
    System.Boolean a6;
    checkType(l, 6, out a6);
    System.IntPtr a7;
    checkType(l, 7, out a7);
    UnityEngine.Texture2D v;
    v = Texture2D.CreateExternalTexture(a2,a3,f4,a5,a6,a7);
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   // An exception from argument conversion or from Unity ends here. Only its message is logged and
   // control falls to return 0, so the Lua caller gets no values rather than an error.
   KEngine.XLog.LogError(e.Message);
  }
  // Reached after an exception or when no branch matched the argument count; zero tells Lua that
  // no results were pushed.
  return 0;
 }

 /// <summary>
 /// Exposes the static whiteTexture property as a function with no arguments; passing any argument
 /// makes argc2 non-zero, and the call returns nothing.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int GetWhiteTexture(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 0) {
    UnityEngine.Texture2D v;
    v = Texture2D.whiteTexture;
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Same shape as GetWhiteTexture, reading the static blackTexture property instead.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int GetBlackTexture(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 0) {
    UnityEngine.Texture2D v;
    v = Texture2D.blackTexture;
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Static wrapper with four arguments: a Vector2 array read with checkArray, two integers, and a
 /// List of Rect that Unity fills with the computed placements. The boolean Unity returns is pushed
 /// as the one result.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int GenerateAtlas(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 4) {
    UnityEngine.Vector2[] a2;
    checkArray(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    System.Collections.Generic.List<UnityEngine.Rect> a5;
    checkType(l, 5, out a5);
    System.Boolean v;
    v = Texture2D.GenerateAtlas(a2,a3,a4,a5);
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Instance wrapper for the mipmapCount property. The explicit cast throws if slot 1 holds
 /// something other than a Texture2D, and the catch below logs that.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int GetMipmapCount(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   // Called with no receiver at all, gettop is 0 and argc2 is -1, so no branch matches and nothing
   // is logged.
   if (argc2 == 0) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    // A null receiver is logged with the wrapper's name and yields no results, before any argument
    // is read; every instance wrapper below repeats this check in each branch.
    if (o1 == null) {
     KEngine.XLog.LogError("GetMipmapCount:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 v;
    v = o1.mipmapCount;
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Takes one native pointer at index 2 and passes it to the receiver's UpdateExternalTexture.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int UpdateExternalTexture(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 1) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("UpdateExternalTexture:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.IntPtr a2;
    checkType(l, 2, out a2);
    o1.UpdateExternalTexture(a2);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// The format is cast to int and pushed through pushEnum, so Lua receives the numeric
 /// TextureFormat value.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int GetFormat(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 0) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("GetFormat:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.TextureFormat v;
    v = o1.format;
    pushEnum(l, (int)v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Reads x and y at indices 2 and 3 and a Color at index 4. Unity writes the change only to the
 /// texture's pixel data, so Apply must follow before it shows up on the GPU; the same holds for
 /// the other setters here.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int SetPixel(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 3) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("SetPixel:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    UnityEngine.Color a4;
    checkType(l, 4, out a4);
    o1.SetPixel(a2,a3,a4);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Integer coordinates at indices 2 and 3; the Color that Unity returns is pushed as one result.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int GetPixel(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 2) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("GetPixel:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    UnityEngine.Color v;
    v = o1.GetPixel(a2,a3);
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Mirrors GetPixel, but reads both coordinates as System.Single instead of integers.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int GetPixelBilinear(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 2) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("GetPixelBilinear:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Single a2;
    checkType(l, 2, out a2);
    System.Single a3;
    checkType(l, 3, out a3);
    UnityEngine.Color v;
    v = o1.GetPixelBilinear(a2,a3);
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Chooses among four SetPixels overloads by count alone: 1 passes the colour array, 2 adds an
 /// integer after it, 5 passes four integers and then the array, and 6 adds a final integer. For
 /// example, tex:SetPixels(0, 0, 4, 4, colors) leaves six stack entries, so argc2 is 5 and the
 /// third branch runs; counts of 3 and 4 match nothing and return 0 silently.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int SetPixels(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 1) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("SetPixels:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Color[] a2;
    checkArray(l, 2, out a2);
    o1.SetPixels(a2);
    return 1;
   }
   else if (argc2 == 2) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("SetPixels:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Color[] a2;
    checkArray(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    o1.SetPixels(a2,a3);
    return 1;
   }
   else if (argc2 == 5) {
    // The argument order flips compared with the shorter forms: the four block integers come first
    // and the array sits at index 6.
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("SetPixels:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    System.Int32 a5;
    checkType(l, 5, out a5);
    UnityEngine.Color[] a6;
    checkArray(l, 6, out a6);
    o1.SetPixels(a2,a3,a4,a5,a6);
    return 1;
   }
   else if (argc2 == 6) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("SetPixels:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    System.Int32 a5;
    checkType(l, 5, out a5);
    UnityEngine.Color[] a6;
    checkArray(l, 6, out a6);
    System.Int32 a7;
    checkType(l, 7, out a7);
    o1.SetPixels(a2,a3,a4,a5,a6,a7);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Uses the same count-based dispatch and the same argument positions as SetPixels, but the arrays
 /// hold Color32 rather than Color.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int SetPixels32(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 1) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("SetPixels32:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Color32[] a2;
    checkArray(l, 2, out a2);
    o1.SetPixels32(a2);
    return 1;
   }
   else if (argc2 == 2) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("SetPixels32:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Color32[] a2;
    checkArray(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    o1.SetPixels32(a2,a3);
    return 1;
   }
   else if (argc2 == 5) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("SetPixels32:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    System.Int32 a5;
    checkType(l, 5, out a5);
    UnityEngine.Color32[] a6;
    checkArray(l, 6, out a6);
    o1.SetPixels32(a2,a3,a4,a5,a6);
    return 1;
   }
   else if (argc2 == 6) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("SetPixels32:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    System.Int32 a5;
    checkType(l, 5, out a5);
    UnityEngine.Color32[] a6;
    checkArray(l, 6, out a6);
    System.Int32 a7;
    checkType(l, 7, out a7);
    o1.SetPixels32(a2,a3,a4,a5,a6,a7);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// The overload is picked by count only. One argument is read as a byte array; two are read as a
 /// native pointer and an integer size, so a byte array sent with a second argument is converted as
 /// a pointer at index 2.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int LoadRawTextureData(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 1) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("LoadRawTextureData:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Byte[] a2;
    checkArray(l, 2, out a2);
    o1.LoadRawTextureData(a2);
    return 1;
   }
   else if (argc2 == 2) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("LoadRawTextureData:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.IntPtr a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    o1.LoadRawTextureData(a2,a3);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Pushes the byte array that Unity returns for the texture's raw data as one result.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int GetRawTextureData(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 0) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("GetRawTextureData:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Byte[] v;
    v = o1.GetRawTextureData();
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Dispatches on 0, 1, 4 or 5 arguments: none returns every pixel, one integer selects the mip
 /// level, four integers describe a block, and a fifth adds one more integer. For example,
 /// tex:GetPixels(0, 0, 2, 2) gives argc2 = 4 and pushes the Color array for that block; counts of
 /// 2 and 3 return nothing.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int GetPixels(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 0) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("GetPixels:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Color[] v;
    v = o1.GetPixels();
    pushValue(l, v);
    return 1;
   }
   else if (argc2 == 1) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("GetPixels:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    UnityEngine.Color[] v;
    v = o1.GetPixels(a2);
    pushValue(l, v);
    return 1;
   }
   else if (argc2 == 4) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("GetPixels:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    System.Int32 a5;
    checkType(l, 5, out a5);
    UnityEngine.Color[] v;
    v = o1.GetPixels(a2,a3,a4,a5);
    pushValue(l, v);
    return 1;
   }
   else if (argc2 == 5) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("GetPixels:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    System.Int32 a5;
    checkType(l, 5, out a5);
    System.Int32 a6;
    checkType(l, 6, out a6);
    UnityEngine.Color[] v;
    v = o1.GetPixels(a2,a3,a4,a5,a6);
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Only the whole-texture form and the one-integer form are exposed; any other count returns 0
 /// without logging.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int GetPixels32(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 0) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("GetPixels32:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Color32[] v;
    v = o1.GetPixels32();
    pushValue(l, v);
    return 1;
   }
   else if (argc2 == 1) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("GetPixels32:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    UnityEngine.Color32[] v;
    v = o1.GetPixels32(a2);
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Uploads changes made through the setters above. Zero, one or two booleans select the matching
 /// Apply overload, read from indices 2 and 3 in that order.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int Apply(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 0) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("Apply:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    o1.Apply();
    return 1;
   }
   else if (argc2 == 1) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("Apply:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Boolean a2;
    checkType(l, 2, out a2);
    o1.Apply(a2);
    return 1;
   }
   else if (argc2 == 2) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("Apply:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Boolean a2;
    checkType(l, 2, out a2);
    System.Boolean a3;
    checkType(l, 3, out a3);
    o1.Apply(a2,a3);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Two arguments call the overload that takes only the size; four add a TextureFormat read with
 /// checkEnum and then a boolean. In both cases the boolean that Unity returns is pushed, and three
 /// arguments match neither branch.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int Resize(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 2) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("Resize:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Boolean v;
    v = o1.Resize(a2,a3);
    pushValue(l, v);
    return 1;
   }
   else if (argc2 == 4) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("Resize:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Int32 a2;
    checkType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    UnityEngine.TextureFormat a4;
    checkEnum(l, 4, out a4);
    System.Boolean a5;
    checkType(l, 5, out a5);
    System.Boolean v;
    v = o1.Resize(a2,a3,a4,a5);
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// Accepts exactly one boolean at index 2 and passes it to the receiver's Compress.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int Compress(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 1) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("Compress:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    System.Boolean a2;
    checkType(l, 2, out a2);
    o1.Compress(a2);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// The receiver is the texture that Unity packs into. The Texture2D array at index 2 and the
 /// integer at index 3 are read in every branch; 3 arguments add a second integer, and 4 add a
 /// boolean after that. The Rect array Unity returns is pushed as one result.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int PackTextures(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 2) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("PackTextures:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Texture2D[] a2;
    checkArray(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    UnityEngine.Rect[] v;
    v = o1.PackTextures(a2,a3);
    pushValue(l, v);
    return 1;
   }
   else if (argc2 == 3) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("PackTextures:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Texture2D[] a2;
    checkArray(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    UnityEngine.Rect[] v;
    v = o1.PackTextures(a2,a3,a4);
    pushValue(l, v);
    return 1;
   }
   else if (argc2 == 4) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("PackTextures:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Texture2D[] a2;
    checkArray(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    System.Boolean a5;
    checkType(l, 5, out a5);
    UnityEngine.Rect[] v;
    v = o1.PackTextures(a2,a3,a4,a5);
    pushValue(l, v);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// The Rect at index 2 is read with checkValueType, while the other struct arguments in this
 /// class, such as Color, use checkType. Two integers follow, and the four-argument form adds a
 /// boolean.
 /// </summary>
 [MonoPInvokeCallback(typeof(LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
 static public int ReadPixels(IntPtr l) {
  try {
   int argc2 = LuaDLL.lua_gettop(l) - 1;
   if (argc2 == 3) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("ReadPixels:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Rect a2;
    checkValueType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    o1.ReadPixels(a2,a3,a4);
    return 1;
   }
   else if (argc2 == 4) {
    UnityEngine.Texture2D o1 = (UnityEngine.Texture2D)checkSelf(l);
    if (o1 == null) {
     KEngine.XLog.LogError("ReadPixels:Can't find UnityEngine.Texture2D!!!");
     return 0;
    }
    UnityEngine.Rect a2;
    checkValueType(l, 2, out a2);
    System.Int32 a3;
    checkType(l, 3, out a3);
    System.Int32 a4;
    checkType(l, 4, out a4);
    System.Boolean a5;
    checkType(l, 5, out a5);
    o1.ReadPixels(a2,a3,a4,a5);
    return 1;
   }

  }
  catch (Exception e) {
   KEngine.XLog.LogError(e.Message);
  }
  return 0;
 }

 /// <summary>
 /// openTypeTable must run first, opening a table named Texture2D with Texture as its parent. Each
 /// addMember adds one wrapper to that open table, and closeTable must come last. A wrapper left
 /// out of this list cannot be reached from Lua.
 /// </summary>
 [UnityEngine.Scripting.PreserveAttribute]
 static public void reg(IntPtr l) {
  openTypeTable(l, "Texture2D", "Texture");
  addMember(l,CreateExternalTexture);
  addMember(l,GetWhiteTexture);
  addMember(l,GetBlackTexture);
  addMember(l,GenerateAtlas);
  addMember(l,GetMipmapCount);
  addMember(l,UpdateExternalTexture);
  addMember(l,GetFormat);
  addMember(l,SetPixel);
  addMember(l,GetPixel);
  addMember(l,GetPixelBilinear);
  addMember(l,SetPixels);
  addMember(l,SetPixels32);
  addMember(l,LoadRawTextureData);
  addMember(l,GetRawTextureData);
  addMember(l,GetPixels);
  addMember(l,GetPixels32);
  addMember(l,Apply);
  addMember(l,Resize);
  addMember(l,Compress);
  addMember(l,PackTextures);
  addMember(l,ReadPixels);
  closeTable(l);
 }
}
