/*
 * Exposes a Unity UI Dropdown to Lua scripts through SLua. Each static method is a native callback
 * that Lua invokes with the Dropdown at stack index 1 and any argument at index 2. Every callback
 * follows one shape: count the arguments, require an exact count, fetch self through checkSelf,
 * then read or write one Dropdown member or call one Dropdown method. Getters push a single value
 * and return 1. On a wrong argument count, a null self or an exception, a callback returns 0,
 * which gives the Lua caller no result; only the null and exception paths write a log line. reg
 * builds the "Dropdown" type table that makes these callbacks reachable from scripts, so it must
 * run against the Lua state first.
 */
using System;
using System.Collections.Generic;
using KEngine;
using UnityEngine;
using SLua;
using Object = UnityEngine.Object;
using UnityEngine.Scripting;

/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class, since no C# code calls
/// its methods directly; they are reached only through the functions handed to Lua in reg.
/// </summary>
[Preserve]
public class Lua_UnityEngine_UI_Dropdown_Auto : LuaObject {
    /// <summary>
    /// MonoPInvokeCallback marks the method as a callback from native Lua code, which ahead-of-time
    /// platforms such as IL2CPP need in order to produce a callable entry point. A Lua call like
    /// dd:GetTemplate() leaves one value on the stack, so gettop is 1 and argc is 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetTemplate(IntPtr l) {
        try {
            // Index 1 holds the Dropdown itself, so subtracting one gives the count of real
            // arguments; any count other than zero skips the block and returns 0 without logging.
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                // If index 1 holds an object that is not a Dropdown, the cast throws
                // InvalidCastException, which the catch below logs and turns into 0 results.
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetTemplate:Can't find UnityEngine.UI.Dropdown!!!");
                    // Returning 0 leaves Lua with no result rather than raising a Lua error, so a
                    // script sees nil from a getter whose Dropdown is gone.
                    return 0;
                }
                UnityEngine.RectTransform ret = self.template;
                pushValue(l, ret);
                // The return count tells Lua how many pushed values are results; here that is the
                // single value pushed just above.
                return 1;
            }
        } catch (Exception e) {
            // Only the exception message is logged, not the stack trace, and the exception never
            // reaches Lua as an error.
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// A call such as dd:SetTemplate(rt) gives gettop 2 and argc 1, the only count this setter
    /// accepts.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetTemplate(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetTemplate:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.RectTransform v;
                // checkType converts stack index 2 into a RectTransform; if that throws, the catch
                // runs and template keeps its old value because the assignment is never reached.
                checkType(l, 2, out v);
                self.template = v;
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Reads captionText and pushes it as the single result; it takes no arguments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetCaptionText(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetCaptionText:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.UI.Text ret = self.captionText;
                pushValue(l, ret);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Same shape as SetTemplate, targeting captionText; the argument count must be exactly 1 or
    /// the call returns 0 silently.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetCaptionText(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetCaptionText:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.UI.Text v;
                checkType(l, 2, out v);
                self.captionText = v;
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes captionImage as the single result, with the same argument and null checks as the
    /// other getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetCaptionImage(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetCaptionImage:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.UI.Image ret = self.captionImage;
                pushValue(l, ret);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Sets captionImage from stack index 2, following the same count check and error paths as the
    /// other setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetCaptionImage(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetCaptionImage:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.UI.Image v;
                checkType(l, 2, out v);
                self.captionImage = v;
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Reads itemText and pushes it; any argument passed after self makes argc nonzero and the call
    /// returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetItemText(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetItemText:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.UI.Text ret = self.itemText;
                pushValue(l, ret);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Writes itemText from stack index 2; wrong counts return 0 without a log line.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetItemText(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetItemText:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.UI.Text v;
                checkType(l, 2, out v);
                self.itemText = v;
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes itemImage as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetItemImage(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetItemImage:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.UI.Image ret = self.itemImage;
                pushValue(l, ret);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Writes itemImage from stack index 2 through the same setter pattern.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetItemImage(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetItemImage:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.UI.Image v;
                checkType(l, 2, out v);
                self.itemImage = v;
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes the options list held by the Dropdown as one result, typed as List of OptionData.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetOptions(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetOptions:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                System.Collections.Generic.List<UnityEngine.UI.Dropdown.OptionData> ret = self.options;
                pushValue(l, ret);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Replaces the whole options list with the list read from stack index 2, unlike AddOptions
    /// below, which passes its list to Dropdown.AddOptions instead of assigning options.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetOptions(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetOptions:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                System.Collections.Generic.List<UnityEngine.UI.Dropdown.OptionData> v;
                checkType(l, 2, out v);
                self.options = v;
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes the onValueChanged DropdownEvent object as one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetOnValueChanged(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetOnValueChanged:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.UI.Dropdown.DropdownEvent ret = self.onValueChanged;
                pushValue(l, ret);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Assigns a new DropdownEvent to onValueChanged. Because this replaces the event object rather
    /// than adding a listener, listeners attached to the previous object are no longer reached
    /// through this Dropdown.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetOnValueChanged(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetOnValueChanged:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.UI.Dropdown.DropdownEvent v;
                checkType(l, 2, out v);
                self.onValueChanged = v;
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Pushes the selected option index, a zero-based int, which Lua receives as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int GetValue(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("GetValue:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                int ret = self.value;
                pushValue(l, ret);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Sets the selected index through the Dropdown property rather than a field, so any side
    /// effects of that setter, such as raising onValueChanged, happen during this call. Example:
    /// dd:SetValue(2) gives argc 1 and assigns 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int SetValue(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("SetValue:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                int v;
                // checkType reads an int from index 2; a value that cannot be read as an int
                // throws and is logged, and value is left untouched.
                checkType(l, 2, out v);
                self.value = v;
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Calls RefreshShownValue, which takes no arguments, so argc must be 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int RefreshShownValue(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("RefreshShownValue:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                self.RefreshShownValue();
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// AddOptions has three C# overloads, so the callback tests the argument at index 2 against
    /// each list type and calls the first overload whose type matchType accepts. The order tried is
    /// List of Sprite, then List of string, then List of OptionData.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int AddOptions(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            // matchType runs before checkSelf, so a call whose argument fits none of the types
            // never casts self.
            if (argc == 1 && matchType(l, 2, typeof(System.Collections.Generic.List<UnityEngine.Sprite>))) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("AddOptions:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                System.Collections.Generic.List<UnityEngine.Sprite> v;
                checkType(l, 2, out v);
                self.AddOptions(v);
                return 1;
            }
            if (argc == 1 && matchType(l, 2, typeof(System.Collections.Generic.List<string>))) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("AddOptions:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                System.Collections.Generic.List<string> v;
                checkType(l, 2, out v);
                self.AddOptions(v);
                return 1;
            }
            // If none of the three types match, or argc is not 1, control falls out of the try and
            // returns 0 without logging, so an unsupported argument looks to Lua like a call that
            // returned nothing.
            if (argc == 1 && matchType(l, 2, typeof(System.Collections.Generic.List<UnityEngine.UI.Dropdown.OptionData>))) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("AddOptions:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                System.Collections.Generic.List<UnityEngine.UI.Dropdown.OptionData> v;
                checkType(l, 2, out v);
                self.AddOptions(v);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Calls ClearOptions and takes no arguments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int ClearOptions(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("ClearOptions:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                self.ClearOptions();
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Reads a BaseEventData from stack index 2 and passes it to the Dropdown's OnSubmit, so Lua
    /// can drive submit handling directly instead of waiting for the event system to send it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int OnSubmit(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("OnSubmit:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.EventSystems.BaseEventData ped;
                checkType(l, 2, out ped);
                self.OnSubmit(ped);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Same as OnSubmit but calls OnCancel with the BaseEventData from stack index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int OnCancel(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 1) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("OnCancel:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                UnityEngine.EventSystems.BaseEventData ped;
                checkType(l, 2, out ped);
                self.OnCancel(ped);
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Calls Show with no arguments; any extra argument makes the call a silent no-op returning 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Show(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("Show:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                self.Show();
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Calls Hide with no arguments, following the same count rule as Show.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [Preserve]
    static public int Hide(IntPtr l) {
        try {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 0) {
                UnityEngine.UI.Dropdown self = (UnityEngine.UI.Dropdown)checkSelf(l);
                if (self == null) {
                    XLog.LogError("Hide:Can't find UnityEngine.UI.Dropdown!!!");
                    return 0;
                }
                self.Hide();
                return 1;
            }
        } catch (Exception e) {
            XLog.LogError(e.Message);
            return 0;
        }
        return 0;
    }
    /// <summary>
    /// Registers the callbacks with the Lua state. openTypeTable starts a type table, each
    /// addMember adds one callback to it, and closeTable finishes it, so every addMember must come
    /// between those two calls.
    /// </summary>
    [Preserve]
    static public void reg(IntPtr l) {
        // Selectable is passed as the parent type name, matching Dropdown's base class in Unity
        // UI.
        LuaObject.openTypeTable(l, "Dropdown", "Selectable");

        LuaObject.addMember(l, GetTemplate);
        LuaObject.addMember(l, SetTemplate);
        LuaObject.addMember(l, GetCaptionText);
        LuaObject.addMember(l, SetCaptionText);
        LuaObject.addMember(l, GetCaptionImage);
        LuaObject.addMember(l, SetCaptionImage);
        LuaObject.addMember(l, GetItemText);
        LuaObject.addMember(l, SetItemText);
        LuaObject.addMember(l, GetItemImage);
        LuaObject.addMember(l, SetItemImage);
        LuaObject.addMember(l, GetOptions);
        LuaObject.addMember(l, SetOptions);
        LuaObject.addMember(l, GetOnValueChanged);
        LuaObject.addMember(l, SetOnValueChanged);
        LuaObject.addMember(l, GetValue);
        LuaObject.addMember(l, SetValue);
        LuaObject.addMember(l, RefreshShownValue);
        LuaObject.addMember(l, AddOptions);
        LuaObject.addMember(l, ClearOptions);
        LuaObject.addMember(l, OnSubmit);
        LuaObject.addMember(l, OnCancel);
        LuaObject.addMember(l, Show);
        LuaObject.addMember(l, Hide);
        LuaObject.closeTable(l);
    }
}
