using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using SLua;
using UnityEngine;

namespace RMI
{
    // The RMI sessions: TCP connections to the RMI server, each known by the number Lua gives it, with the Lua function
    // that hears its events: (number, "connected") once open, (number, "failed", reason) when it can't connect,
    // (number, "closed", reason) when the connection ends. A frame is an int length, then its body: a byte kind, an int id
    // (the call's or the message's number) and the payload. An open session first sends a hello with the server info.
    // The sockets are polled each frame, so every Lua function runs on the game's thread.
    public class CLuaSessionManager
    {
        internal const byte KindHello = 0, KindInvoke = 1, KindException = 2, KindMessage = 3;
        const int MaxFrame = 1 << 24;

        static CLuaSessionManager instance;
        readonly LuaState state = LuaState.main;
        readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
        readonly int[] serverInfo = new int[4];
        Pump pump;

        sealed class Session
        {
            public int id;
            public int function;
            public Socket socket;
            public Task connecting;
            public bool ended;
            public List<byte> unsent = new List<byte>();
            public List<byte> unread = new List<byte>();
            public long sent;
            public long received;
        }

        // Polls the sessions each frame; ends them when the game ends.
        sealed class Pump : MonoBehaviour
        {
            public CLuaSessionManager manager;

            void Update() { manager.update(); }

            void OnDestroy() { manager.closeAll(); }
        }

        // The manager of the running Lua state; a new state gets a new one, and the old one's sessions close.
        public static CLuaSessionManager sharedLuaCdeSession()
        {
            if (instance != null && instance.state == LuaState.main) return instance;
            if (instance != null) instance.closeAll();
            return instance = new CLuaSessionManager();
        }

        // Calls a Lua function of this state with the arguments, unless the state has ended.
        internal static void call(LuaState state, int function, params object[] args)
        {
            if (state != null && state == LuaState.main) state.call(function, args);
        }

        internal static void release(LuaState state, int function)
        {
            if (state != null && state == LuaState.main && function != 0) new LuaDelegate(state.L, function).Dispose();
        }

        // The four numbers that each new session's hello tells the server.
        public void setRmiServerInfo(int a, int b, int c, int d)
        {
            serverInfo[0] = a;
            serverInfo[1] = b;
            serverInfo[2] = c;
            serverInfo[3] = d;
        }

        // Starts connecting session `id` to address ("host:port"); false when the address is not one. A session of that number ends first.
        public bool createSession(int function, int id, string address)
        {
            int colon = address == null ? -1 : address.LastIndexOf(':');
            int port;
            if (colon <= 0 || !int.TryParse(address.Substring(colon + 1), out port) || port <= 0 || port > 65535)
            {
                KEngine.XLog.LogError("RMI session " + id + ": bad address '" + address + "', host:port wanted");
                release(state, function);
                return false;
            }
            removeSession(id);
            if (pump == null)
            {
                pump = new GameObject("RMI sessions").AddComponent<Pump>();
                pump.manager = this;
                UnityEngine.Object.DontDestroyOnLoad(pump.gameObject);
            }
            Session s = new Session { id = id, function = function, socket = new Socket(SocketType.Stream, ProtocolType.Tcp) };
            s.connecting = s.socket.ConnectAsync(address.Substring(0, colon), port);
            sessions[id] = s;
            return true;
        }

        // Closes the session's connection; its waiting calls fail. Its byte counts stay.
        public void abandon(int id)
        {
            Session s;
            if (sessions.TryGetValue(id, out s) && !s.ended) end(s, null, "abandoned");
        }

        public void removeSession(int id)
        {
            Session s;
            if (!sessions.TryGetValue(id, out s)) return;
            abandon(id);
            sessions.Remove(id);
            release(state, s.function);
        }

        public long getSendSize(int id)
        {
            Session s;
            return sessions.TryGetValue(id, out s) ? s.sent : 0;
        }

        public long getRecvSize(int id)
        {
            Session s;
            return sessions.TryGetValue(id, out s) ? s.received : 0;
        }

        // Sends a frame body through the session (kept until it is open); false when there is no such session or it has ended.
        internal bool send(int id, byte[] body)
        {
            Session s;
            if (!sessions.TryGetValue(id, out s) || s.ended) return false;
            s.unsent.AddRange(frame(body));
            if (s.connecting == null) flush(s);
            return true;
        }

        static byte[] frame(byte[] body)
        {
            byte[] bytes = new byte[4 + body.Length];
            BinaryPrimitives.WriteInt32BigEndian(bytes, body.Length);
            body.CopyTo(bytes, 4);
            return bytes;
        }

        void update()
        {
            foreach (Session s in sessions.Values.ToArray())
            {
                if (s.ended) continue;
                try { poll(s); }
                catch (SocketException e) { end(s, "closed", e.Message); }
            }
        }

        void poll(Session s)
        {
            if (s.connecting != null)
            {
                if (!s.connecting.IsCompleted) return;
                Exception failure = s.connecting.Exception;
                s.connecting = null;
                if (failure != null)
                {
                    end(s, "failed", (failure.InnerException ?? failure).Message);
                    return;
                }
                CLuaCdeSerializestream hello = new CLuaCdeSerializestream();
                hello.writeByte(KindHello);
                hello.writeInt(0);
                foreach (int n in serverInfo) hello.writeInt(n);
                s.unsent.InsertRange(0, frame(hello.toBytes()));
                flush(s);
                call(state, s.function, s.id, "connected");
                if (s.ended) return;
            }
            byte[] buffer = new byte[4096];
            while (!s.ended && s.socket.Available > 0)
            {
                int n = s.socket.Receive(buffer);
                s.received += n;
                s.unread.AddRange(new ArraySegment<byte>(buffer, 0, n));
                while (!s.ended && s.unread.Count >= 4)
                {
                    int size = BinaryPrimitives.ReadInt32BigEndian(s.unread.GetRange(0, 4).ToArray());
                    if (size < 5 || size > MaxFrame) { end(s, "closed", "bad frame of " + size + " bytes"); return; }
                    if (s.unread.Count < 4 + size) break;
                    byte[] body = s.unread.GetRange(4, size).ToArray();
                    s.unread.RemoveRange(0, 4 + size);
                    dispatch(body);
                }
            }
            if (!s.ended && s.socket.Poll(0, SelectMode.SelectRead) && s.socket.Available == 0) end(s, "closed", "the server closed the connection");
        }

        void flush(Session s)
        {
            byte[] bytes = s.unsent.ToArray();
            int n = s.socket.Send(bytes);
            s.sent += n;
            s.unsent.RemoveRange(0, n);
        }

        // Answers and exceptions go to the calls waiting for them, messages to their handlers; the hello's echo is dropped.
        void dispatch(byte[] body)
        {
            CLuaCdeSerializestream r = new CLuaCdeSerializestream(body);
            short kind = r.readByte();
            int id = r.readInt();
            if (kind == KindInvoke || kind == KindException) CLuaCdeOutgoing.sharedLuaCdeOutgoing().answer(id, kind == KindException, r);
            else if (kind == KindMessage) CDELuaMessageHandler.dispatch(id, r);
        }

        // Ends the session: tells its function (unless event is null) and fails its waiting calls.
        void end(Session s, string @event, string reason)
        {
            s.ended = true;
            s.connecting = null;
            s.socket.Dispose();
            if (@event != null) call(state, s.function, s.id, @event, reason);
            CLuaCdeOutgoing.sharedLuaCdeOutgoing().sessionLost(s.id, @event ?? reason);
        }

        void closeAll()
        {
            foreach (Session s in sessions.Values)
            {
                s.ended = true;
                s.socket.Dispose();
            }
        }
    }
}
