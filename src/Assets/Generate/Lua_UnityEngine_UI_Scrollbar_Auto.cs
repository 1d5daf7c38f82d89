/*
 * Exposes Unity's UI Scrollbar to Lua scripts through SLua, one static C function per property
 * accessor or method. Each function treats Lua stack slot 1 as the scrollbar and counts the
 * remaining slots as arguments, then resolves the scrollbar with checkSelf. It reads arguments
 * from slot 2 onward, calls the matching Scrollbar member, and pushes any result. Failures are
 * logged through XLog and reported to Lua as zero results. reg builds the Lua type table that
 * binds these functions, so it must run before scripts can call them.
 */
using System;
using SLua;
using UnityEngine.Scripting;
using KEngine;
using UnityEngine.EventSystems;
/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class, whose members are only
/// reached through the Lua registration in reg and not through direct C# calls.
/// </summary>
[Preserve]
public class Lua_UnityEngine_UI_Scrollbar_Auto : LuaObject {

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native callback. It lets Lua call it under
	/// ahead-of-time compilation, where a managed delegate passed to native code needs this
	/// attribute; every bound function here carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetHandleRect(IntPtr l) {
		try {
            // Slot 1 holds the scrollbar itself, so the argument count is the stack height minus
            // one; a Lua call sb:GetHandleRect() leaves one slot, giving count 0.
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 0) {
                // checkSelf reads slot 1, and the cast narrows it to Scrollbar; the null test
                // below stops the call with a logged message instead of dereferencing a missing
                // object.
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "GetHandleRect:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                UnityEngine.RectTransform v = self.handleRect;
                pushValue(l, v);
                // The return value tells Lua how many results were pushed; here one, the
                // RectTransform just pushed.
                return 1;
            }
        }
		catch(Exception e) {
			// Only the exception message is logged, and returning 0 hands Lua no result instead of
			// raising a Lua error, so a script sees nil where it expected a value.
			XLog.LogError(e.Message);
			return 0;
		}
		// Reached when the argument count matches no branch; nothing is pushed and nothing is
		// logged.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetHandleRect(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            // A setter expects exactly one argument after self; sb:SetHandleRect(rt) gives a stack
            // height of 2 and so count 1.
            if (count == 1) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "SetHandleRect:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                UnityEngine.RectTransform v;
                // The new value is read from slot 2, the first slot after self.
                checkType<UnityEngine.RectTransform>(l, 2, out v);
                self.handleRect = v;
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetDirection(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "GetDirection:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                UnityEngine.UI.Scrollbar.Direction v = self.direction;
                // The Direction enum crosses into Lua as its integer value, so scripts compare
                // against numbers rather than enum names.
                pushEnum(l, (int)v);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetDirection(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            // SetDirection serves two Lua call forms chosen by argument count: one argument
            // assigns the direction property, two arguments call Scrollbar.SetDirection with an
            // extra boolean.
            if (count == 1) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "SetDirection:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                UnityEngine.UI.Scrollbar.Direction v;
                // checkEnum converts the Lua value in slot 2 back into the Direction enum, the
                // reverse of the integer push in GetDirection.
                checkEnum<UnityEngine.UI.Scrollbar.Direction>(l, 2, out v);
                self.direction = v;
                return 1;
            } 
            else if (count == 2) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "SetDirection:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                UnityEngine.UI.Scrollbar.Direction a1;
                checkEnum<UnityEngine.UI.Scrollbar.Direction>(l, 2, out a1);
                System.Boolean a2;
                checkType(l, 3, out a2);
                self.SetDirection(a1, a2);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetValue(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "GetValue:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // The scrollbar's current value is pushed as a Lua number.
                System.Single v = self.value;
                pushValue(l, v);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetValue(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 1) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "SetValue:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                System.Single v;
                // The Lua number in slot 2 is converted to a float before assignment, and the
                // assignment goes through the Scrollbar.value property setter.
                checkType(l, 2, out v);
                self.value = v;
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetSize(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "GetSize:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // size is read and pushed the same way as value, as a float Lua number.
                System.Single v = self.size;
                pushValue(l, v);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetSize(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 1) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "SetSize:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                System.Single v;
                // The new size is read as a float from slot 2 and handed to the Scrollbar.size
                // property setter.
                checkType(l, 2, out v);
                self.size = v;
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetNumberOfSteps(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "GetNumberOfSteps:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // numberOfSteps is an integer on the C# side and is pushed to Lua as a number.
                System.Int32 v = self.numberOfSteps;
                pushValue(l, v);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetNumberOfSteps(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 1) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "SetNumberOfSteps:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                System.Int32 v;
                // The step count is read from slot 2 as an Int32, so the Lua argument must convert
                // to an integer for checkType to accept it.
                checkType(l, 2, out v);
                self.numberOfSteps = v;
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetOnValueChanged(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "GetOnValueChanged:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // ScrollEvent is a class, so the pushed value refers to the scrollbar's own event
                // object, and listener changes made through it act on that same object.
                UnityEngine.UI.Scrollbar.ScrollEvent v = self.onValueChanged;
                pushValue(l, v);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetOnValueChanged(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 1) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "SetOnValueChanged:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // The argument must convert to a ScrollEvent object; checkType reads it from slot
                // 2.
                UnityEngine.UI.Scrollbar.ScrollEvent v;
                checkType<UnityEngine.UI.Scrollbar.ScrollEvent>(l, 2, out v);
                // This replaces the whole event object, so listeners added to the previous object
                // are no longer reached through this scrollbar.
                self.onValueChanged = v;
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Rebuild(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            // Rebuild takes one argument, the canvas update phase, read from slot 2.
            if (count == 1) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "Rebuild:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                UnityEngine.UI.CanvasUpdate a1;
                // The phase arrives from Lua as an enum value and is converted to CanvasUpdate
                // before the call.
                checkEnum<UnityEngine.UI.CanvasUpdate>(l, 2, out a1);
                self.Rebuild(a1);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int LayoutComplete(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            // LayoutComplete takes no arguments beyond self, so only count 0 is accepted.
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "LayoutComplete:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // This is the canvas layout completion callback on the scrollbar, invoked here
                // directly from Lua.
                self.LayoutComplete();
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GraphicUpdateComplete(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            // Like LayoutComplete, GraphicUpdateComplete accepts only a bare call with no
            // arguments after self.
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "GraphicUpdateComplete:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                self.GraphicUpdateComplete();
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int OnMove(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            // OnMove takes one argument, the navigation event data, read from slot 2.
            if (count == 1) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "OnMove:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // The call below goes through a cast to Selectable, which fixes only the
                // compile-time declaration; for a virtual member the scrollbar's runtime override
                // still runs.
                UnityEngine.EventSystems.AxisEventData a1;
                checkType<UnityEngine.EventSystems.AxisEventData>(l, 2, out a1);
                ((UnityEngine.UI.Selectable)self).OnMove(a1);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int FindSelectableOnLeft(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "FindSelectableOnLeft:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // The FindSelectableOn functions call the Selectable base declaration and push the
                // neighbouring Selectable they return, so scripts can walk UI navigation from the
                // scrollbar.
                UnityEngine.UI.Selectable v = ((UnityEngine.UI.Selectable)self).FindSelectableOnLeft();
                pushValue(l, v);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int FindSelectableOnRight(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "FindSelectableOnRight:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // The right-hand neighbour is found and pushed the same way as the left-hand one.
                UnityEngine.UI.Selectable v = ((UnityEngine.UI.Selectable)self).FindSelectableOnRight();
                pushValue(l, v);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int FindSelectableOnUp(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "FindSelectableOnUp:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // The upward neighbour is pushed in the same way.
                UnityEngine.UI.Selectable v = ((UnityEngine.UI.Selectable)self).FindSelectableOnUp();
                pushValue(l, v);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int FindSelectableOnDown(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            if (count == 0) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "FindSelectableOnDown:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                // The downward neighbour is pushed in the same way, completing the four navigation
                // lookups.
                UnityEngine.UI.Selectable v = ((UnityEngine.UI.Selectable)self).FindSelectableOnDown();
                pushValue(l, v);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int OnInitializePotentialDrag(IntPtr l) {
		try {
            int count = LuaDLL.lua_gettop(l) - 1;
            // One argument is expected, the pointer event data for the drag that is about to
            // start.
            if (count == 1) {
                UnityEngine.UI.Scrollbar self = (UnityEngine.UI.Scrollbar)checkSelf(l);
                
                if (self == null) {
                    XLog.LogError( "OnInitializePotentialDrag:Can't find UnityEngine.UI.Scrollbar!!!");
                    return 0;
                }
                
                UnityEngine.EventSystems.PointerEventData a1;
                // Slot 2 must convert to PointerEventData before the scrollbar's drag
                // initialization is called.
                checkType<UnityEngine.EventSystems.PointerEventData>(l, 2, out a1);
                self.OnInitializePotentialDrag(a1);
                return 1;
            }
        }
		catch(Exception e) {
			XLog.LogError(e.Message);
			return 0;
		}
		return 0;
	}

	[Preserve]
	static public void reg(IntPtr l) {
		// The table is named Scrollbar, with Selectable given as its parent type name, matching
		// the C# base class of Scrollbar.
		openTypeTable(l, "Scrollbar", "Selectable");
		// Each addMember call adds one bound function to the table opened above; a function left
		// out of this list is not reachable from Lua.
		addMember(l, GetHandleRect);
		addMember(l, SetHandleRect);
		addMember(l, GetDirection);
		addMember(l, SetDirection);
		addMember(l, GetValue);
		addMember(l, SetValue);
		addMember(l, GetSize);
		addMember(l, SetSize);
		addMember(l, GetNumberOfSteps);
		addMember(l, SetNumberOfSteps);
		addMember(l, GetOnValueChanged);
		addMember(l, SetOnValueChanged);
		addMember(l, Rebuild);
		addMember(l, LayoutComplete);
		addMember(l, GraphicUpdateComplete);
		// OnMove is bound here with the other Selectable-level members, the four navigation
		// lookups that follow.
		addMember(l, OnMove);
		addMember(l, FindSelectableOnLeft);
		addMember(l, FindSelectableOnRight);
		addMember(l, FindSelectableOnUp);
		addMember(l, FindSelectableOnDown);
		addMember(l, OnInitializePotentialDrag);
		// closeTable finishes the type table opened by openTypeTable, so it must come after the
		// last addMember.
		closeTable(l);
	}
}
