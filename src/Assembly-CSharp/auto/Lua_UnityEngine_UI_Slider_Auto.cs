/*
 * Lets Lua scripts drive a UnityEngine.UI.Slider through SLua. Each static function here is a
 * Lua-callable C function that checks how many values are on the Lua stack, resolves the Slider
 * from the first slot, then reads a property, writes one or forwards a method call. Properties are
 * exposed as explicit Get/Set function pairs, so scripts call them as methods, for example
 * slider:GetValue() and slider:SetValue(5). reg builds the Lua type table that binds all these
 * functions and must run before any script can reach them. No state is kept between calls;
 * exceptions are logged through KEngine.XLog and turned into a return of 0 instead of a Lua error.
 */
using System;
using SLua;
/// <summary>
/// Preserve keeps Unity's managed code stripping from removing this class, which is reached only
/// through registration in reg and not through direct C# references. LuaObject supplies checkSelf,
/// checkType, checkEnum, pushValue, pushEnum and the table helpers every function below relies on.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_Slider_Auto: LuaObject {
    /// <summary>
    /// Pushes the Slider's fillRect. Exactly one stack value is accepted, the Slider itself, which
    /// a Lua colon call supplies. MonoPInvokeCallback marks the function as a native callback so
    /// ahead-of-time compiled builds can hand it to the Lua runtime.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetFillRect(IntPtr l) {
        try {
            // lua_gettop gives the count of values on the stack, which here is the argument count
            // including self; any count other than the one tested skips every branch and reaches
            // the final return 0 with nothing logged.
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                // When checkSelf yields null the failure is logged under this function's name and
                // 0 is returned, so the Lua expression evaluates to nil.
                if(self==null){
                    KEngine.XLog.LogError("GetFillRect:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.RectTransform ret=self.fillRect;
                pushValue(l,ret);
                // Returning 1 tells Lua that one result, the value just pushed, is on top of the
                // stack.
                return 1;
            }
        }
        catch(Exception e) {
            // Every exception, including one raised while converting an argument, is reduced to
            // its message in the log and 0 results, so the Lua caller gets nil rather than an
            // error that pcall could catch.
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Replaces fillRect. Two stack values are required: the Slider in slot 1 and the RectTransform
    /// in slot 2.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetFillRect(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("SetFillRect:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.RectTransform v;
                // checkType converts slot 2 to a RectTransform; if the conversion throws, the
                // catch below logs it and the slider is left unchanged.
                checkType<UnityEngine.RectTransform>(l,2,out v);
                self.fillRect=v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Pushes handleRect, following the same one-argument pattern as GetFillRect.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetHandleRect(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("GetHandleRect:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.RectTransform ret=self.handleRect;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Replaces handleRect with the RectTransform in slot 2; the count must be exactly 2.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetHandleRect(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("SetHandleRect:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.RectTransform v;
                checkType<UnityEngine.RectTransform>(l,2,out v);
                self.handleRect=v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Pushes the direction enum as its integer value through pushEnum, so Lua code compares it
    /// against numbers rather than names.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetDirection(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("GetDirection:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.UI.Slider.Direction ret=self.direction;
                pushEnum(l,(int)ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Sets direction in two ways, chosen by argument count: two values assign the property, three
    /// values call Slider.SetDirection with an extra flag.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetDirection(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("SetDirection:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.UI.Slider.Direction v;
                // checkEnum reads slot 2 back into Slider.Direction, the inverse of the integer
                // push in GetDirection.
                checkEnum(l,2,out v);
                self.direction=v;
                return 1;
            }
            else if(error==3){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("SetDirection:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.UI.Slider.Direction v;
                checkEnum(l,2,out v);
                bool includeRectLayouts;
                checkType(l,3,out includeRectLayouts);
                self.SetDirection(v,includeRectLayouts);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Pushes minValue as a float.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetMinValue(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("GetMinValue:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                float ret=self.minValue;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Writes minValue. In Unity a changed minimum re-clamps the current value, so with value 2 and
    /// a new minimum of 4 the value becomes 4 and onValueChanged can fire.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetMinValue(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("SetMinValue:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                float v;
                checkType(l,2,out v);
                self.minValue=v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Pushes maxValue as a float.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetMaxValue(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("GetMaxValue:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                float ret=self.maxValue;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Writes maxValue. Unity re-clamps here as well: min 0, max 10, value 8, then a new max of 5
    /// leaves value at 5.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetMaxValue(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("SetMaxValue:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                float v;
                checkType(l,2,out v);
                self.maxValue=v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Pushes the wholeNumbers flag as a Lua boolean.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetWholeNumbers(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("GetWholeNumbers:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                bool ret=self.wholeNumbers;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Writes wholeNumbers; once it is true Unity rounds the value, so 2.6 becomes 3.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetWholeNumbers(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("SetWholeNumbers:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                bool v;
                checkType(l,2,out v);
                self.wholeNumbers=v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Pushes the current value, which Unity keeps inside the range from minValue to maxValue.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetValue(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("GetValue:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                float ret=self.value;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Writes value through Unity's setter, which clamps and, when wholeNumbers is set, rounds
    /// before storing. With min 0 and max 10, setting 12 stores 10. A changed value invokes
    /// onValueChanged, so Lua listeners can run during this call.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetValue(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("SetValue:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                float v;
                checkType(l,2,out v);
                self.value=v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Pushes normalizedValue, the value mapped into 0 to 1: with min 0, max 10 and value 2.5 the
    /// result is 0.25. When min and max are equal Unity reports 0.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetNormalizedValue(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("GetNormalizedValue:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                float ret=self.normalizedValue;
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Writes normalizedValue, which Unity maps back into the slider range: with min 0 and max 10,
    /// 0.5 sets value to 5, with the same clamping and event as SetValue.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetNormalizedValue(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("SetNormalizedValue:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                float v;
                checkType(l,2,out v);
                self.normalizedValue=v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Pushes the onValueChanged SliderEvent. The cast to object selects the pushValue overload for
    /// plain objects, so Lua receives the event instance itself and listeners added to it from Lua
    /// affect this slider.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GetOnValueChanged(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("GetOnValueChanged:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.UI.Slider.SliderEvent ret=self.onValueChanged;
                pushValue(l,(object)ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Replaces the whole SliderEvent. Listeners registered on the previous event object are no
    /// longer invoked by this slider after the assignment.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int SetOnValueChanged(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("SetOnValueChanged:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.UI.Slider.SliderEvent v;
                checkType<UnityEngine.UI.Slider.SliderEvent>(l,2,out v);
                self.onValueChanged=v;
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Forwards Slider.Rebuild with the CanvasUpdate stage read from slot 2 by checkEnum.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int Rebuild(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("Rebuild:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.UI.CanvasUpdate executing;
                // The stage arrives from Lua as a number and is converted back to the enum,
                // matching how GetDirection sends enums out.
                checkEnum(l,2,out executing);
                self.Rebuild(executing);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Forwards LayoutComplete; only the Slider is on the stack, so the count must be exactly 1.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int LayoutComplete(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("LayoutComplete:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                self.LayoutComplete();
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Forwards GraphicUpdateComplete under the same one-argument rule as LayoutComplete.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int GraphicUpdateComplete(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("GraphicUpdateComplete:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                self.GraphicUpdateComplete();
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Forwards OnMove with the AxisEventData object from slot 2, letting Lua feed directional
    /// input to the slider as the event system would.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnMove(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("OnMove:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.EventSystems.AxisEventData eventData;
                checkType<UnityEngine.EventSystems.AxisEventData>(l,2,out eventData);
                self.OnMove(eventData);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Pushes the Selectable that navigation would move to on the left. The result may be null, and
    /// it is handed to pushValue unchanged.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int FindSelectableOnLeft(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("FindSelectableOnLeft:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.UI.Selectable ret=self.FindSelectableOnLeft();
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Same as FindSelectableOnLeft, for rightward navigation.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int FindSelectableOnRight(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("FindSelectableOnRight:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.UI.Selectable ret=self.FindSelectableOnRight();
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Same as FindSelectableOnLeft, for upward navigation.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int FindSelectableOnUp(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("FindSelectableOnUp:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.UI.Selectable ret=self.FindSelectableOnUp();
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Same as FindSelectableOnLeft, for downward navigation.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int FindSelectableOnDown(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==1){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("FindSelectableOnDown:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.UI.Selectable ret=self.FindSelectableOnDown();
                pushValue(l,ret);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Forwards OnInitializePotentialDrag with the PointerEventData object from slot 2.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int OnInitializePotentialDrag(IntPtr l) {
        try {
            int error=LuaDLL.lua_gettop(l);
            if(error==2){
                UnityEngine.UI.Slider self=(UnityEngine.UI.Slider)checkSelf(l);
                if(self==null){
                    KEngine.XLog.LogError("OnInitializePotentialDrag:Can't find UnityEngine.UI.Slider!!!");
                    return 0;
                }

                UnityEngine.EventSystems.PointerEventData eventData;
                checkType<UnityEngine.EventSystems.PointerEventData>(l,2,out eventData);
                self.OnInitializePotentialDrag(eventData);
                return 1;
            }
        }
        catch(Exception e) {
            KEngine.XLog.LogError(e.Message);return 0;
        }
        return 0;
    }
    /// <summary>
    /// Builds the Lua type table for the Slider. It has no try/catch, so anything thrown while
    /// registering reaches the caller directly. The order is fixed: the table is opened first,
    /// every function is added while it is open, and closeTable runs last.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // Opens a type table named Slider and names Selectable as its parent.
        openTypeTable(l,"Slider","Selectable");
        // Each addMember call registers one of the functions above in the open table; a function
        // not listed here cannot be reached from Lua.
        addMember(l,GetFillRect);
        addMember(l,SetFillRect);
        addMember(l,GetHandleRect);
        addMember(l,SetHandleRect);
        addMember(l,GetDirection);
        addMember(l,SetDirection);
        addMember(l,GetMinValue);
        addMember(l,SetMinValue);
        addMember(l,GetMaxValue);
        addMember(l,SetMaxValue);
        addMember(l,GetWholeNumbers);
        addMember(l,SetWholeNumbers);
        addMember(l,GetValue);
        addMember(l,SetValue);
        addMember(l,GetNormalizedValue);
        addMember(l,SetNormalizedValue);
        addMember(l,GetOnValueChanged);
        addMember(l,SetOnValueChanged);
        addMember(l,Rebuild);
        addMember(l,LayoutComplete);
        addMember(l,GraphicUpdateComplete);
        addMember(l,OnMove);
        addMember(l,FindSelectableOnLeft);
        addMember(l,FindSelectableOnRight);
        addMember(l,FindSelectableOnUp);
        addMember(l,FindSelectableOnDown);
        addMember(l,OnInitializePotentialDrag);
        // Closes the table opened above; any addMember call placed after this line would not
        // target the Slider table.
        closeTable(l);
    }
}
