using System;
using System.Collections.Generic;
using System.Linq;
using SLua;

namespace RMI
{
    // The RMI calls. perpareInvoke keeps the Lua functions for the answer and for an exception with the call's session
    // and method numbers; invokeAsyncInAMIF/AMIO send it, the shared stream's bytes as its arguments, in a frame with a
    // new call id. The frame that comes back with that id goes to the answer function (a stream to read the result from);
    // an exception from the server, or the session's end, goes to the exception function (name, code).
    public class CLuaCdeOutgoing
    {
        static CLuaCdeOutgoing instance;
        readonly LuaState state = LuaState.main;
        readonly Dictionary<int, Call> waiting = new Dictionary<int, Call>();
        Call prepared;
        int lastId;

        sealed class Call
        {
            public int answer;
            public int exception;
            public int session;
            public ushort method;
        }

        public static CLuaCdeOutgoing sharedLuaCdeOutgoing()
        {
            if (instance == null || instance.state != LuaState.main) instance = new CLuaCdeOutgoing();
            return instance;
        }

        public void perpareInvoke(int answer, int exception, int session, ushort method)
        {
            if (prepared != null) release(prepared);
            prepared = new Call { answer = answer, exception = exception, session = session, method = method };
        }

        // Sends the prepared call through its session to its method number.
        public void invokeAsyncInAMIF()
        {
            Call c = take();
            CLuaCdeSerializestream header = new CLuaCdeSerializestream();
            header.writeShort((short)c.method);
            send(c, header);
        }

        // Sends the prepared call through session `session`, to the object numbered `objectId` and named `objectName`, operation `operation`.
        public void invokeAsyncInAMIO(int session, int objectId, string objectName, string operation)
        {
            Call c = take();
            c.session = session;
            CLuaCdeSerializestream header = new CLuaCdeSerializestream();
            header.writeInt(objectId);
            header.writeString(objectName);
            header.writeString(operation);
            send(c, header);
        }

        // Drops the prepared call and the calls waiting; answers that come later are dropped.
        public void clear()
        {
            if (prepared != null) release(prepared);
            prepared = null;
            foreach (Call c in waiting.Values) release(c);
            waiting.Clear();
        }

        Call take()
        {
            Call c = prepared;
            if (c == null) throw new InvalidOperationException("RMI: no call prepared (perpareInvoke first)");
            prepared = null;
            return c;
        }

        void send(Call c, CLuaCdeSerializestream header)
        {
            int id = ++lastId;
            CLuaCdeSerializestream frame = new CLuaCdeSerializestream();
            frame.writeByte(CLuaSessionManager.KindInvoke);
            frame.writeInt(id);
            frame.writeBytes(header.toBytes());
            frame.writeBytes(CLuaCdeSerializestream.sharedJSCdeSerializestream(false).toBytes());
            if (CLuaSessionManager.sharedLuaCdeSession().send(c.session, frame.toBytes())) waiting[id] = c;
            else fail(c, "no open session " + c.session);
        }

        internal void answer(int id, bool isException, CLuaCdeSerializestream result)
        {
            Call c;
            if (!waiting.Remove(id, out c)) return;
            if (isException)
            {
                string name;
                int code;
                result.readException(out name, out code);
                CLuaSessionManager.call(state, c.exception, name, code);
            }
            else CLuaSessionManager.call(state, c.answer, result);
            release(c);
        }

        // The calls waiting on a session that ended fail with the way it ended.
        internal void sessionLost(int session, string how)
        {
            foreach (var pair in waiting.Where(p => p.Value.session == session).ToList())
            {
                waiting.Remove(pair.Key);
                fail(pair.Value, how);
            }
        }

        void fail(Call c, string name)
        {
            CLuaSessionManager.call(state, c.exception, name, -1);
            release(c);
        }

        void release(Call c)
        {
            CLuaSessionManager.release(state, c.answer);
            CLuaSessionManager.release(state, c.exception);
        }
    }
}
