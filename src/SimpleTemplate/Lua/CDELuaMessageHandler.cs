using System.Collections.Generic;
using KEngine;
using SLua;

namespace RMI
{
    // The RMI messages that the server sends by itself: registerHandler keeps the Lua function for the messages of one
    // number (a later one replaces it); the function gets a stream to read the message from.
    public class CDELuaMessageHandler
    {
        static LuaState state;
        static readonly Dictionary<int, int> handlers = new Dictionary<int, int>();

        public static void registerHandler(int function, int message)
        {
            if (state != LuaState.main)
            {
                handlers.Clear();
                state = LuaState.main;
            }
            int old;
            if (handlers.TryGetValue(message, out old)) CLuaSessionManager.release(state, old);
            handlers[message] = function;
        }

        internal static void dispatch(int message, CLuaCdeSerializestream stream)
        {
            int function;
            if (state == LuaState.main && handlers.TryGetValue(message, out function)) CLuaSessionManager.call(state, function, stream);
            else XLog.LogWarning("RMI message " + message + " has no handler");
        }
    }
}
