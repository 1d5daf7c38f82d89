// Stand-in for the game's RMI server: a TCP peer on 127.0.0.1, on a free port, that answers each frame it gets
// (a big-endian int length and that many bytes) with the same frame, and sends frames of its own when told.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Server
{
    public sealed class RmiServer : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly List<NetworkStream> clients = new List<NetworkStream>();
        public readonly int port;

        public RmiServer()
        {
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(accept) { IsBackground = true }.Start();
        }

        public string address { get { return "127.0.0.1:" + port; } }

        void accept()
        {
            try
            {
                while (true)
                {
                    NetworkStream s = listener.AcceptTcpClient().GetStream();
                    lock (clients) clients.Add(s);
                    new Thread(() => serve(s)) { IsBackground = true }.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) { }
        }

        void serve(NetworkStream s)
        {
            byte[] head = new byte[4];
            try
            {
                while (true)
                {
                    s.ReadExactly(head);
                    byte[] body = new byte[Math.Max(0, BinaryPrimitives.ReadInt32BigEndian(head))];
                    s.ReadExactly(body);
                    write(s, body);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
            lock (clients) clients.Remove(s);
            s.Dispose();
        }

        static void write(NetworkStream s, byte[] body)
        {
            byte[] head = new byte[4];
            BinaryPrimitives.WriteInt32BigEndian(head, body.Length);
            lock (s)
            {
                s.Write(head);
                s.Write(body);
            }
        }

        // Sends a frame with this body to every client connected now; returns how many.
        public int Send(byte[] body)
        {
            lock (clients)
            {
                foreach (NetworkStream s in clients) write(s, body);
                return clients.Count;
            }
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients) foreach (NetworkStream s in clients) s.Dispose();
        }
    }
}
