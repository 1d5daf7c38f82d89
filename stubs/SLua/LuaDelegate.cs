// Replacement for SLua's LuaDelegate (SLua): a Lua function held in the registry, called with the arguments pushed before it.
using System;
using KeraLua;

namespace SLua
{
    public class LuaDelegate : IDisposable
    {
        readonly IntPtr l;
        public int reference;

        // The state that the function lives in.
        public IntPtr L { get { return l; } }

        public LuaDelegate(IntPtr l, int reference)
        {
            this.l = l;
            this.reference = reference;
        }

        // Calls the function with the nargs values on top of the stack; false (and the error logged) when it fails.
        public bool pcall(int nargs, int nresults)
        {
            var s = LuaDLL.L(l);
            s.RawGetInteger(LuaRegistry.Index, reference);
            s.Insert(-(nargs + 1));
            return LuaState.pcall(l, nargs, nresults);
        }

        // Calls the function with these arguments; its first result, or null when there is none or the call fails.
        public object call(params object[] args)
        {
            var s = LuaDLL.L(l);
            int top = s.GetTop();
            foreach (object a in args) LuaObject.pushValue(l, a);
            object ret = pcall(args.Length, 1) ? LuaObject.toType(l, -1, typeof(object)) : null;
            s.SetTop(top);
            return ret;
        }

        public void Dispose()
        {
            if (reference > 0 && LuaState.main != null && !LuaState.main.closed) LuaDLL.L(l).Unref(LuaRegistry.Index, reference);
            reference = 0;
        }
    }
}
