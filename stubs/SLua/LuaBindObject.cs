// Replacement for SLua's LuaBindObject (SLua): pushVar pushes a value of any type as pushValue does.
using System;

namespace SLua
{
    public class LuaBindObject : LuaObject
    {
        public static void pushVar(IntPtr l, object o)
        {
            pushValue(l, o);
        }
    }
}
