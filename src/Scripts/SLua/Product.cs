/*
 * Adapts Lua functions into typed C# delegates, so that C# components can run Lua code as
 * callbacks. Each checkDelegate overload uses LuaObject.checkType to read the value at stack index
 * p of the Lua state l as a LuaDelegate. On success it returns a new delegate of the requested
 * type through the out parameter, and the compiler picks the overload from that out parameter's
 * declared type at the call site. Every wrapper captures l and the LuaDelegate, records the stack
 * height, pushes its arguments in declaration order, and calls ld.pcall with the argument count
 * and expected result count. It then resets the stack to the recorded height. Only the
 * Func<ILayoutElement, float> and InputField.OnValidateInput wrappers read a result back, and the
 * HttpCallback wrapper packs its arguments into one table.
 */
using UnityEngine;
using System.Collections.Generic;

namespace SLua 
{
    /// <summary>
    /// Holds only static conversion helpers and declares no fields. The only state each produced
    /// delegate relies on is the Lua state pointer and the LuaDelegate it captured when it was
    /// created.
    /// </summary>
    public class LuaDelegation : LuaObject
    {
        /// <summary>
        /// Returns 0 whether or not the conversion succeeds, so the return value carries no
        /// information. Callers tell success apart by whether ua is non-null. The single Vector2
        /// parameter is converted for Lua by LuaObject.pushValue.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out ClickGraphic.PointerCallBack ua)
        {
            LuaDelegate ld;
            // A wrapper is built only when checkType reports that the slot at p can be read as a
            // LuaDelegate. Otherwise the code falls through and sets ua to null below.
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new ClickGraphic.PointerCallBack((Vector2 a1) =>
                {
                    // Recording the height before pushing lets the settop after pcall drop
                    // whatever remains above it, so a callback fired repeatedly does not grow the
                    // Lua stack. Example: with 3 values on the stack, top is 3 and the Vector2
                    // goes to slot 4; settop(3) then puts the stack back to 3 values.
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    // The first pcall argument equals the number of values just pushed, one here.
                    // The second is the number of results wanted, which is 0 for every wrapper
                    // whose delegate returns void.
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            // ua is an out parameter, so it must be assigned on this path as well. This null is
            // what the caller receives whenever the slot does not pass checkType.
            ua = null; return 0;
        }
        /// <summary>
        /// Same shape as the overload above but with no parameters. Nothing is pushed, so pcall
        /// gets 0 arguments and the stack reset only discards what the Lua call leaves behind.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out Drive.EndMoveCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new Drive.EndMoveCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The two ints are pushed left to right, so the Lua function receives a1 as its first
        /// parameter and a2 as its second. Swapping the two pushValue lines would swap them in Lua.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out EmotionImage.PointerCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new EmotionImage.PointerCallBack((int a1, int a2) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    ld.pcall(2, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// This overload and the EnhanceScrollView.updateCallBack overload below have identical
        /// bodies. C# does not convert between distinct delegate types even when their signatures
        /// match, so each out type needs its own overload.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out EnhanceScrollView.endCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new EnhanceScrollView.endCallBack((int a1, int a2) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    ld.pcall(2, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Pushes two ints and calls pcall(2, 0). The captured pointer l is used on every
        /// invocation of the returned delegate, not only when it is created here.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out EnhanceScrollView.updateCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new EnhanceScrollView.updateCallBack((int a1, int a2) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    ld.pcall(2, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Wraps a one-int delegate. The int reaches the Lua function as its only argument.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out ExtendableList.CellUpdateCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new ExtendableList.CellUpdateCallBack((int a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Same body as the ExtendableList overload above. The sequence of gettop, push, pcall and
        /// settop(top) leaves the stack exactly as high after each invocation as it was before.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out FacilityMoveTo.MapPointTypeChange ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new FacilityMoveTo.MapPointTypeChange((int a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Four values of mixed types are pushed in parameter order, Vector3 first and bool last,
        /// and the 4 passed to pcall must match that number. Adding a parameter to the delegate
        /// would mean adding a push and raising this count together.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out FacilityMoveTo.MoveCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new FacilityMoveTo.MoveCallBack((Vector3 a1, int a2, int a3, bool a4) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    LuaObject.pushValue(l, a4);
                    ld.pcall(4, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// No arguments and no results: pcall(0, 0) only invokes the Lua function, and settop
        /// discards anything it leaves.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out FingerGestureCore.GestureCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new FingerGestureCore.GestureCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Unlike the other wrappers, this one does not push its two parameters separately. It
        /// builds one Lua table holding the int under the key "status" plus every dictionary entry,
        /// and passes that table as the single argument, hence pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out HttpCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new HttpCallback((int a1, Dictionary<string, object> a2) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    // The new table sits at the top of the stack. Each rawset below uses index -3
                    // to reach it past the key and value pushed after it.
                    LuaDLL.lua_newtable(l);
                    LuaDLL.lua_pushstring(l, "status");
                    LuaDLL.lua_pushinteger(l, a1);
                    // lua_rawset assigns t[k] = v, where t is at -3, k at -2 and v at -1,
                    // bypassing metamethods. It pops the key and value, leaving the table on top
                    // for the next pair. Example: stack [..., t, "status", 200] becomes [..., t]
                    // with t.status = 200.
                    LuaDLL.lua_rawset(l, -3);
                    // The dictionary is copied after "status" is set, so a dictionary key named
                    // "status" replaces the int value. a2 must not be null, because foreach over
                    // null throws before pcall runs.
                    foreach (var kvp in a2)
                    {
                        LuaDLL.lua_pushstring(l, kvp.Key);
                        // The values have static type object, so they go through
                        // LuaBindObject.pushVar rather than a typed pushValue overload. Each
                        // pushes exactly one value, which the rawset below consumes together with
                        // the key.
                        LuaBindObject.pushVar(l, kvp.Value);
                        LuaDLL.lua_rawset(l, -3);
                    }
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Single string argument with pcall(1, 0). A null string is still handed to
        /// LuaObject.pushValue, and what Lua receives then depends on that method.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out IconPanel.IconCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new IconPanel.IconCallback((string a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The string is pushed before the Vector2, so in Lua the string is the first parameter and
        /// the vector the second.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out InlineSpriteText.HrefCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new InlineSpriteText.HrefCallBack((string a1, Vector2 a2) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    ld.pcall(2, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless wrapper with the same body as the other no-argument overloads; only the
        /// delegate type differs.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out InlineSpriteText.PopulateMeshCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new InlineSpriteText.PopulateMeshCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The returned closure holds references to ld and l, so the LuaDelegate stays reachable
        /// from C# for as long as the delegate is stored somewhere.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out Joystick.BeginCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new Joystick.BeginCallback(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// One Vector3 argument, converted by LuaObject.pushValue, followed by pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out Joystick.DirectionCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new Joystick.DirectionCallBack((Vector3 a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless; same body as the Joystick.BeginCallback overload, with a different out
        /// type.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out Joystick.EndCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new Joystick.EndCallback(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The single UnityEngine.Object argument is passed through pushValue unchanged, then
        /// pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out LoadAssetCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new LoadAssetCallback((UnityEngine.Object a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Pushes an AssetBundleLoader, a string, a UnityEngine.Object and a float in that order,
        /// then calls pcall(4, 0). Example: with top = 2 they land in slots 3 to 6, and settop(2)
        /// removes whatever remains above slot 2 after the call.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out LoadMuiltAssetCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new LoadMuiltAssetCallback((AssetBundleLoader a1, string a2, UnityEngine.Object a3, float a4) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    LuaObject.pushValue(l, a4);
                    ld.pcall(4, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Single string argument with pcall(1, 0); same body as the IconPanel.IconCallback
        /// overload.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out LoginVideoCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new LoginVideoCallback((string a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Single float argument with pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out MapManager.MapLoadCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new MapManager.MapLoadCallback((float a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Vector3, float and int are pushed in that order with pcall(3, 0). The body matches the
        /// SimpleMoveTo.MoveCallBack overload further down.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out MoveTo.MoveCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new MoveTo.MoveCallBack((Vector3 a1, float a2, int a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// String then int with pcall(2, 0). The body matches the NBScrollView.updateCallBack
        /// overload that follows.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out NBScrollView.endCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new NBScrollView.endCallBack((string a1, int a2) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    ld.pcall(2, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Same two-argument body as endCallBack above, needed separately because the out type
        /// differs.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out NBScrollView.updateCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new NBScrollView.updateCallBack((string a1, int a2) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    ld.pcall(2, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless wrapper: no pushes, pcall(0, 0), then the stack is reset.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out PopupFrame.onPointerOutSideClose ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new PopupFrame.onPointerOutSideClose(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Five arguments: Vector3, float, two ints and a bool, pushed in order with pcall(5, 0).
        /// This and FrameMoveCallBack have the highest argument count of the wrappers here.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out RecastNavAgent.EndMoveCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new RecastNavAgent.EndMoveCallBack((Vector3 a1, float a2, int a3, int a4, bool a5) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    LuaObject.pushValue(l, a4);
                    LuaObject.pushValue(l, a5);
                    ld.pcall(5, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Differs from EndMoveCallBack only in its last parameter, an int here and a bool there.
        /// Passing the wrong delegate type as the out argument does not compile, so the two
        /// overloads cannot be confused.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out RecastNavAgent.FrameMoveCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new RecastNavAgent.FrameMoveCallBack((Vector3 a1, float a2, int a3, int a4, int a5) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    LuaObject.pushValue(l, a4);
                    LuaObject.pushValue(l, a5);
                    ld.pcall(5, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Takes two ints, while FacilityMoveTo.MapPointTypeChange takes one. The short names
        /// match, but the out types differ, so each has its own overload.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out RecastNavAgent.MapPointTypeChange ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new RecastNavAgent.MapPointTypeChange((int a1, int a2) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    ld.pcall(2, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// A float[] comes first, then an int and a float, with pcall(3, 0). The array reference is
        /// passed to pushValue as it is.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out RecastNavAgent.MoveDataCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new RecastNavAgent.MoveDataCallBack((float[] a1, int a2, float a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Two ints followed by a string, pushed in parameter order with pcall(3, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out ResourceUpdater.WebCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new ResourceUpdater.WebCallBack((int a1, int a2, string a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless wrapper that only invokes the Lua function and restores the stack.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out ScrollList.InitCompleteCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new ScrollList.InitCompleteCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Three ints pushed in parameter order with pcall(3, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out ScrollList.ItemUpdateCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new ScrollList.ItemUpdateCallBack((int a1, int a2, int a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Same three-int body as the ScrollList.ItemUpdateCallBack overload above.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out ScrollPage.PageUpdateCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new ScrollPage.PageUpdateCallBack((int a1, int a2, int a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Identical to the ScrollPage overload above; only the out type differs.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out ScrollPageTower.PageUpdateCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new ScrollPageTower.PageUpdateCallBack((int a1, int a2, int a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Single string argument with pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out SDKCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new SDKCallback((string a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Same Vector3, float and int sequence as the MoveTo.MoveCallBack overload, with pcall(3,
        /// 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out SimpleMoveTo.MoveCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new SimpleMoveTo.MoveCallBack((Vector3 a1, float a2, int a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Selected whenever the out argument is a plain System.Action. It pushes nothing and asks
        /// for no results.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The four-argument CircleItem variant. The compiler tells it apart from the
        /// three-argument overload below by the generic arity of the out type.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<CircleItem, int, bool, bool> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<CircleItem, int, bool, bool>((CircleItem a1, int a2, bool a3, bool a4) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    LuaObject.pushValue(l, a4);
                    ld.pcall(4, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Three arguments pushed in order with pcall(3, 0); same pattern as the four-argument
        /// CircleItem overload, minus the last bool.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<CircleItem, int, bool> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<CircleItem, int, bool>((CircleItem a1, int a2, bool a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// ListItem, int and bool pushed in order with pcall(3, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<ListItem, int, bool> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<ListItem, int, bool>((ListItem a1, int a2, bool a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The two-argument ListItem variant: ListItem then int, with pcall(2, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<ListItem, int> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<ListItem, int>((ListItem a1, int a2) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    ld.pcall(2, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// RoundItem, int and bool pushed in order with pcall(3, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<RoundItem, int, bool> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<RoundItem, int, bool>((RoundItem a1, int a2, bool a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// One bool argument with pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<bool> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<bool>((bool a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// One int argument with pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<int> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<int>((int a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Two floats in parameter order with pcall(2, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<float, float> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<float, float>((float a1, float a2) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    ld.pcall(2, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// One float argument with pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<float> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<float>((float a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// One string argument with pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<string> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<string>((string a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// TreeBase, int and bool pushed in order with pcall(3, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<TreeBase, int, bool> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<TreeBase, int, bool>((TreeBase a1, int a2, bool a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The four-argument TreeBase variant with an extra int before the bool; pcall(4, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<TreeBase, int, int, bool> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<TreeBase, int, int, bool>((TreeBase a1, int a2, int a3, bool a4) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    LuaObject.pushValue(l, a4);
                    ld.pcall(4, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// One Vector3 argument; same body as the Joystick.DirectionCallBack overload.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Action<Vector3> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Action<Vector3>((Vector3 a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The IAsyncResult is passed to pushValue as the only argument, followed by pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.AsyncCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.AsyncCallback((System.IAsyncResult a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// One of only two wrappers whose delegate returns a value. It asks pcall for one result
        /// and converts that result to float before resetting the stack.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out System.Func<UnityEngine.UI.ILayoutElement, float> ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new System.Func<UnityEngine.UI.ILayoutElement, float>((UnityEngine.UI.ILayoutElement a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    // One argument in, one result requested. The wrapper relies on that single
                    // result being available at the first slot above the recorded height.
                    ld.pcall(1, 1);
                    // lua_tonumber returns 0 when the value is neither a number nor a string
                    // convertible to one, so a nil or non-numeric result gives 0f. Example: top =
                    // 4, the result is read at slot 5, and a Lua return of 12.5 becomes 12.5f.
                    float ret = (float)LuaDLL.lua_tonumber(l, top + 1);
                    // ret already holds a copy of the result, so resetting the stack here removes
                    // it from Lua without losing it.
                    LuaDLL.lua_settop(l, top);
                    return ret;
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Single string argument with pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out ToggleGroupListener.ToggleGroupCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new ToggleGroupListener.ToggleGroupCallback((string a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless wrapper with pcall(0, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out ToggleGroupListener.ToggleGroupClickFunc ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new ToggleGroupListener.ToggleGroupClickFunc(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless; the UIMoveTo, UIRotateTo and UIScaleTo overloads that follow all share
        /// this body.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UIMoveTo.CompleteCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UIMoveTo.CompleteCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Same parameterless body as CompleteCallBack above, with a different out type.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UIMoveTo.FrameCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UIMoveTo.FrameCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless wrapper with pcall(0, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UIRotateTo.CompleteCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UIRotateTo.CompleteCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless wrapper with pcall(0, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UIRotateTo.FrameCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UIRotateTo.FrameCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless wrapper with pcall(0, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UIScaleTo.CompleteCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UIScaleTo.CompleteCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless wrapper with pcall(0, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UIScaleTo.FrameCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UIScaleTo.FrameCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// A string, a bool and a string are pushed in parameter order with pcall(3, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UnityEngine.Application.AdvertisingIdentifierCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UnityEngine.Application.AdvertisingIdentifierCallback((string a1, bool a2, string a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    ld.pcall(3, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The float[] is the only argument, and nothing is read back from Lua after the call.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UnityEngine.AudioClip.PCMReaderCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UnityEngine.AudioClip.PCMReaderCallback((float[] a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// One int argument with pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UnityEngine.AudioClip.PCMSetPositionCallback ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UnityEngine.AudioClip.PCMSetPositionCallback((int a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The CullingGroupEvent value is handed to pushValue as the only argument, followed by
        /// pcall(1, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UnityEngine.CullingGroup.StateChanged ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UnityEngine.CullingGroup.StateChanged((UnityEngine.CullingGroupEvent a1) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    ld.pcall(1, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// UnityAction is the delegate type used by UnityEvent listeners. This wrapper pushes
        /// nothing and asks for no results.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UnityEngine.Events.UnityAction ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UnityEngine.Events.UnityAction(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless wrapper with pcall(0, 0).
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UnityEngine.UI.ButtonEx.LongTapCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UnityEngine.UI.ButtonEx.LongTapCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// Parameterless wrapper; same body as the LongTapCallBack overload above.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UnityEngine.UI.ButtonEx.PointerUpDownCallBack ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UnityEngine.UI.ButtonEx.PointerUpDownCallBack(() =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    ld.pcall(0, 0);
                    LuaDLL.lua_settop(l, top);
                });
                return 0;
            }
            ua = null; return 0;
        }
        /// <summary>
        /// The second wrapper that returns a value. It pushes the string, int and char in parameter
        /// order and asks pcall for one result.
        /// </summary>
        internal static int checkDelegate(System.IntPtr l, int p, out UnityEngine.UI.InputField.OnValidateInput ua)
        {
            LuaDelegate ld;
            if (LuaObject.checkType(l, p, out ld))
            {
                ua = new UnityEngine.UI.InputField.OnValidateInput((string a1, int a2, char a3) =>
                {
                    int top = LuaDLL.lua_gettop(l);
                    LuaObject.pushValue(l, a1);
                    LuaObject.pushValue(l, a2);
                    LuaObject.pushValue(l, a3);
                    // Three arguments in and one result requested. The result is expected at slot
                    // top + 1, the same position the float-returning wrapper reads.
                    ld.pcall(3, 1);
                    // lua_tointeger's result is cast straight to char, which in the default
                    // unchecked context keeps only the low 16 bits. Example: a Lua return of 65
                    // gives 'A', and a nil or non-numeric result gives 0, which is '\0'.
                    char ret = (char)LuaDLL.lua_tointeger(l, top + 1);
                    LuaDLL.lua_settop(l, top);
                    return ret;
                });
                return 0;
            }
            ua = null; return 0;
        }
    }
}
