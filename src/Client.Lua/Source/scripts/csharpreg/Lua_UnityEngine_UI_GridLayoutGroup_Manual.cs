/*
 * Lets Lua set one side of a GridLayoutGroup's padding at a time, then marks the layout for
 * rebuild so the change takes effect. SetPadding expects a side code and a pixel value after self.
 * reg adds it to the Lua GridLayoutGroup type table.
 */
using System;
using UnityEngine;
using SLua;
using KEngine;
using UnityEngine.UI;

[UnityEngine.Scripting.Preserve]
public class Lua_UnityEngine_UI_GridLayoutGroup_Manual : LuaObject
{
    static LuaCSFunction _m_SetPadding = SetPadding;

    /// <summary>
    /// Lua form g:SetPadding(side, value), with side 0 for top, 1 for left, 2 for right and 3 for
    /// bottom. For example, g:SetPadding(1, 20) sets the left padding to 20. Any other side code
    /// returns 0 without changing anything.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetPadding(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l) - 1;
            if (argc == 2)
            {
                var self = (UnityEngine.UI.GridLayoutGroup)checkSelf(l);
                if (self == null)
                {
                    Debug.LogError("Can't find UnityEngine.UI.GridLayoutGroup!!!");
                    return 0;
                }
                int type;
                checkType(l, 2, out type);
                int pad;
                checkType(l, 3, out pad);
                switch (type)
                {
                    case 0:
                        self.padding.top = pad;
                        break;
                    case 1:
                        self.padding.left = pad;
                        break;
                    case 2:
                        self.padding.right = pad;
                        break;
                    case 3:
                        self.padding.bottom = pad;
                        break;
                    default:
                        return 0;
                }
                // The RectOffset returned by padding is edited in place, which goes around the
                // padding setter, so the rebuild is requested explicitly here.
                LayoutRebuilder.MarkLayoutForRebuild((RectTransform)self.transform);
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

    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        if (LuaObject.getTypeTable(l, "GridLayoutGroup"))
        {
            addMember(l, _m_SetPadding);
        }
        LuaObject.popTable(l);
    }
}
