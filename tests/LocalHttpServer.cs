// An HTTP server that a test starts on 127.0.0.1 on a free port; each request is answered by the function given.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public sealed class LocalHttpServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    /// <summary>
    /// The port is picked when the field is set, before the constructor adds the prefix.
    /// </summary>
    public readonly string url = "http://127.0.0.1:" + FreePort() + "/";

    public LocalHttpServer(Func<HttpListenerRequest, (int status, byte[] body)> answer)
    {
        listener.Prefixes.Add(url);
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                HttpListenerContext c;
                // GetContextAsync throws once Dispose closes the listener. That ends the loop.
                try { c = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                var (status, body) = answer(c.Request);
                c.Response.StatusCode = status;
                c.Response.OutputStream.Write(body);
                c.Response.Close();
            }
        });
    }

    // A static file server: the files given, by path; 404 "not found" for the rest.
    public static LocalHttpServer Files(Dictionary<string, byte[]> files)
    {
        // Keys are paths without the leading '/'. The url already ends in '/'.
        return new LocalHttpServer(r => files.TryGetValue(r.Url.AbsolutePath.TrimStart('/'), out byte[] body) ? (200, body) : (404, Encoding.UTF8.GetBytes("not found")));
    }

    public static int FreePort()
    {
        // Port 0 makes the system pick a free loopback port. The listener is stopped so that
        // HttpListener can bind it.
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    public void Dispose() { listener.Close(); }
}
