// Replacement for SLua's attributes and delegates (SLua): the markers that generated bindings carry.
using System;

namespace SLua
{
    public delegate int LuaCSFunction(IntPtr l);
    public delegate int LuaFunctionCallback(IntPtr l);

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t) { }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public class CustomLuaClassAttribute : Attribute
    {
    }

    // Marks a register list: LuaSvr runs its static BindList in ascending order.
    [AttributeUsage(AttributeTargets.Class)]
    public class LuaBinderAttribute : Attribute
    {
        public int order;
        public LuaBinderAttribute(int order) { this.order = order; }
    }
}
