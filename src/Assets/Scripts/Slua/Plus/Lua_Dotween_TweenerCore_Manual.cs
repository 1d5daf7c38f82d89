/*
 * Registers a Lua type table TweenerCore with no members, passing "Tweener" where the other
 * bindings pass an empty string.
 */
using System;
using System.Runtime.CompilerServices;
using SLua;
using UnityEngine;
using DG.Tweening;

public class Lua_Dotween_TweenerCore_Manual : LuaObject {

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        openTypeTable(l, "TweenerCore", "Tweener");
        closeTable(l);
    }
}
