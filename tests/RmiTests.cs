/*
 * Tests for the RMI layer reached from Lua: a serialize stream's reads and writes and byte order,
 * MD5 digests, sessions to a local RmiServer or to a port where nothing listens, and dispatch of
 * server messages to Lua handlers by number. Network tests sleep briefly each frame and end the
 * run from Lua through EndGame once the answer or failure arrives. The string ADDRESS in a script
 * is replaced with the test server's address before the script runs.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RMI;
using Server;
using Xunit;

public class RmiTests
{
    /// <summary>
    /// Lua prelude that binds s to the shared serialize stream. The tests write and read through
    /// this one stream.
    /// </summary>
    const string Stream = "local s = CLuaCdeSerializestream:sharedJSCdeSerializestream(true)\n";

    static GameRun RunWithServer(string lua, RmiServer server, System.Action<int> during = null)
    {
        // Sleeps 1 ms a frame so the socket traffic can progress within the 3000-frame limit, then
        // runs the test's own per-frame step, if any.
        return GameRunner.Run(lua.Replace("ADDRESS", server.address), 3000, frame => { Thread.Sleep(1); if (during != null) during(frame); });
    }

    [Fact]
    public void EachKindOfValueWrittenToTheStreamReadsBackInOrder()
    {
        // Values are read back in the order written. 2^40 + 3 is 1099511627779. A read past the
        // end logs the shortfall and returns nothing, so the last print shows only its label.
        var run = GameRunner.Run(Stream + @"
            s:writeBool(true) s:writeByte(200) s:writeShort(-1234) s:writeInt(-70000) s:writeLong64(2^40 + 3)
            s:writeFloat(1.5) s:writeDouble(-2.25) s:writeString('héllo') s:writeDate(1700000000) s:writeSize(300)
            s:writeException('NotFound', 404)
            print(s:readBool(), s:readByte(), s:readShort(), s:readInt(), s:readLong64(), s:readFloat(), s:readDouble())
            print(s:readString(), s:readDate(), s:readSize(), s:readException('', 0))
            print('past the end', s:readInt())", 1);

        Assert.Equal(new[] { "true\t200\t-1234\t-70000\t1099511627779\t1.5\t-2.25", "héllo\t1700000000\t300\tNotFound\t404", "past the end" }, run.logs);
        Assert.Contains(run.errors, e => e.Contains("4 bytes wanted, 0 left"));
    }

    [Fact]
    public void TheStreamIsBigEndianAndTheBitMarkPacksBoolsIntoOneByte()
    {
        // '\0\0\1\2' read as a big-endian int is 0x0102 = 258. With the bit mark on, the first
        // bool reads byte 5 (binary 101), and its bits answer the bool reads in turn: true, then
        // false and true around the int 7.
        var run = GameRunner.Run(Stream + @"
            print(s:readBin('\0\0\1\2'):readInt())
            s:setUseBitMark(true)
            s:readBin('\5\0\0\0\7\1')
            print(s:readBool(), s:readInt(), s:readBool(), s:readBool())", 1);

        Assert.Equal(new[] { "258", "true\t7\tfalse\ttrue" }, run.logs);
    }

    [Fact]
    public void Md5HashGivesTheWholeOrTheShortHexDigest()
    {
        // The 16-character digest is the middle of the 32-character one: characters 9 to 24 of the
        // full hex.
        var run = GameRunner.Run("print(CMd5Encrypt:hash('hello', 32), CMd5Encrypt:hash('hello', 16))", 1);

        Assert.Equal(new[] { "5d41402abc4b2a76b9719d911017c592\tbc4b2a76b9719d91" }, run.logs);
    }

    [Fact]
    public void ACallThroughASessionGetsTheServersAnswerAndTheByteCountsFollow()
    {
        using var server = new RmiServer();
        // The session is created with id 7, and the call uses session 7 and method 12. The answer
        // callback prints the echo and the byte counts, then ends the game.
        var run = RunWithServer(@"
            local sm = CLuaSessionManager:sharedLuaCdeSession()
            sm:setRmiServerInfo(1, 2, 3, 4)
            print('created', sm:createSession(function(id, event) print('session', id, event) end, 7, 'ADDRESS'))
            local out = CLuaCdeOutgoing:sharedLuaCdeOutgoing()
            out:perpareInvoke(function(r)
                print('answer', r:readShort(), r:readString(), r:readInt())
                print('bytes', sm:getSendSize(7), sm:getRecvSize(7))
                GameManager:GetInstance():EndGame()
            end, function(name, code) print('exception', name, code) end, 7, 12)
            " + Stream + @"
            s:writeString('ping') s:writeInt(42)
            out:invokeAsyncInAMIF()", server);

        // hello: 4 + 1 + 4 + 16 bytes; the call: 4 + 1 + 4 + 2 (method) + 5 ('ping') + 4; the server sends both back
        Assert.Equal(new[] { "created\ttrue", "session\t7\tconnected", "answer\t12\tping\t42", "bytes\t45\t45" }, run.logs);
    }

    [Fact]
    public void ASessionToAPortWhereNothingListensReportsTheFailureAndItsCallFails()
    {
        // Binds port 0 to get a free port from the system, then stops listening, so nothing
        // answers on that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var run = GameRunner.Run(@"
            local sm = CLuaSessionManager:sharedLuaCdeSession()
            print('bad address', sm:createSession(function() end, 1, 'nowhere'))
            sm:createSession(function(id, event) print('session', id, event) end, 8, '127.0.0.1:" + port + @"')
            local out = CLuaCdeOutgoing:sharedLuaCdeOutgoing()
            out:perpareInvoke(function() print('answer') end, function(name, code)
                print('exception', name, code)
                GameManager:GetInstance():EndGame()
            end, 8, 1)
            out:invokeAsyncInAMIF()", 3000, frame => Thread.Sleep(1));

        // An address without a port is refused at once. The real connection attempt reports
        // failed, and the pending call then gets the exception handler with name failed and code
        // -1.
        Assert.Equal(new[] { "bad address\tfalse", "session\t8\tfailed", "exception\tfailed\t-1" }, run.logs);
    }

    [Fact]
    public void AMessageTheServerSendsReachesTheHandlerOfItsNumber()
    {
        using var server = new RmiServer();
        bool sent = false;
        // Only number 9 has a handler, and that handler ends the game after printing the text of
        // the message.
        var run = RunWithServer(@"
            CDELuaMessageHandler:registerHandler(function(r)
                print('message', r:readString())
                GameManager:GetInstance():EndGame()
            end, 9)
            CLuaSessionManager:sharedLuaCdeSession():createSession(function() end, 1, 'ADDRESS')", server, frame =>
            {
                // Retried each frame until Send reports more than zero bytes. The message for
                // number 5 goes first, then number 9 with "news".
                if (sent) return;
                var other = new CLuaCdeSerializestream();
                other.writeByte(3); other.writeInt(5);
                var news = new CLuaCdeSerializestream();
                news.writeByte(3); news.writeInt(9); news.writeString("news");
                if (server.Send(other.toBytes()) > 0) { server.Send(news.toBytes()); sent = true; }
            });

        Assert.Equal(new[] { "message\tnews" }, run.logs);
        // Number 5 has no handler, which produces this warning instead of a log line.
        Assert.Contains("RMI message 5 has no handler", run.warnings);
    }
}
