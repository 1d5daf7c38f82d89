/*
 * Drives services reached from Lua: LuaLooper scheduling, a JhSDK payment, a ResourceManager check
 * and download, MapManager loading and path-finding, and an HttpClient GET. The resource and HTTP
 * tests serve files from a LocalHttpServer. They run through RunWaiting, which allows up to 2000
 * frames with a 2 ms sleep in each so answers from other threads can arrive. Those tests stop
 * early by calling EndGame inside the final callback. Each test also checks the error logged when
 * a method is called with nil as self.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Platform;
using Xunit;

// The Lua paths of the game's services: the looper, an SDK, resources, the map and HTTP; each with a call on nil.
public class JoinServicesTests
{
    // Runs the chunk with frames a few milliseconds apart, for the answers from another thread.
    static GameRun RunWaiting(string lua) { return GameRunner.Run(lua, 2000, frame => Thread.Sleep(2)); }

    [Fact]
    public void TheLooperCallsALuaFunctionOnceAfterItsDelayAndNotForANilLooper()
    {
        // The callback prints the game time elapsed since scheduling, followed by the dt it was
        // given. The nil looper's function prints 'never' if it ever runs.
        var run = GameRunner.Run(@"
            local t0 = Time:GetTime()
            LuaLooper:GetInstance():ScheduleOnce(function(dt) print(Time:GetTime() - t0, dt) end, 0.25, false)
            print('nil gives', select('#', LuaLooper.ScheduleOnce(nil, function() print('never') end, 0.1, false)))", 40);

        Assert.Equal("nil gives\t0", run.logs[0]);
        // Exactly two lines means the nil looper's function never ran, and the scheduled one ran
        // only once in the 40 frames.
        Assert.Equal(2, run.logs.Count);
        float[] times = run.logs[1].Split('\t').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        // The lower bound 0.2499 allows for float rounding. The upper bound lets the call come at
        // most one 1/60 s frame after the 0.25 s delay.
        Assert.InRange(times[0], 0.2499f, 0.25f + 1 / 60f);
        // The dt handed to the callback matches the measured elapsed time to 3 decimal places.
        Assert.Equal(times[0], times[1], 3);
        Assert.Equal(new[] { "ScheduleOnce:Can't find SLua.LuaLooper!!!" }, run.errors);
    }

    [Fact]
    public void AnSdkPaymentFromLuaAnswersUnpaid()
    {
        var run = GameRunner.Run(@"
            function JhSDK.OnPaySuccess(order) print('paid', order) end
            function JhSDK.OnPayFailed(order) print('unpaid', order) end
            JhSDK:Pay('r1', 'hero', 's1', 'S1', 'o9', 'gem', 'Gems', '', 3, 6.5, '')", 2);

        // Only OnPayFailed was called, and it received the fifth argument, 'o9', as the order.
        Assert.Equal(new[] { "unpaid\to9" }, run.logs);
        // The submitted record puts the order first after 'pay', then the other arguments in
        // order. Empty strings leave empty fields between the bars, and 6.5 is written with a dot.
        Assert.Contains("pay|o9|r1|hero|s1|S1|gem|Gems||3|6.5|", ChannelSdk.Submitted);
    }

    [Fact]
    public void LuaChecksAndDownloadsAChangedResource()
    {
        string body = "new content";
        // The list file carries the lowercase hex MD5 of the served body, so the downloaded file
        // can be checked against it.
        string md5 = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(body))).ToLowerInvariant();
        // The server serves the body under res/a.txt relative to server.url, and that URL is the
        // only entry given to SetDownloadUrlList.
        using var server = LocalHttpServer.Files(new Dictionary<string, byte[]> { ["res/a.txt"] = Encoding.UTF8.GetBytes(body) });
        var run = RunWaiting(@"
            local rm = ResourceManager:GetInstance()
            rm:Init()
            FileUtil:AppendTextToFile('res/a.txt', 'old')
            FileUtil:AppendTextToFile('list.data', 'res/a.txt : " + md5 + " : " + body.Length + @" : 0 : 1 : 0 : 0')
            rm:SetDownloadUrlList({'" + server.url + @"'}, {'127.0.0.1'})
            rm:StartCheckResources('list.data', 1, function(total, done)
                print('compared', total, done)
                rm:StartDownloadResources(1, 1, 1, function(size, got)
                    print('downloaded', size, got, rm:GetFileMD5('res/a.txt'))
                    GameManager:GetInstance():EndGame()
                end, function() print('failed') end, function() end)
            end, function() end, '')
            print('nil gives', select('#', ResourceManager.GetFileMD5(nil, 'res/a.txt')))");

        // The local file holds 'old' and differs from the list entry, so the check finds 1 of 1 to
        // fetch. The download reports 11 bytes, the body's length. After that, GetFileMD5 gives
        // the served body's hash.
        Assert.Equal(new[] { "nil gives\t0", "compared\t1\t1", "downloaded\t11\t11\t" + md5 },
            run.logs.Where(s => s.Contains('\t'))); // the updater's own log lines aside
        Assert.Equal(new[] { "GetFileMD5:Can't find ResourceManager!!!" }, run.errors);
    }

    [Fact]
    public void LuaLoadsAMapAndFindsAPathAroundItsWall()
    {
        // 10 x 10 points of 100, a wall at x 500-600 from z 0 to 800
        var run = GameRunner.Run(@"
            local rows = {'size 10 10 100'}
            for r = 1, 10 do rows[#rows + 1] = r <= 8 and 'row 1 1 1 1 1 0 1 1 1 1' or 'row 1 1 1 1 1 1 1 1 1 1' end
            FileUtil:AppendTextToFile('map/1.txt', table.concat(rows, '\n'))
            local map = MapManager:GetInstance()
            map:LoadMap(1, 0, 0, function(p) print('loaded', p) end)
            local a, b, points = {x = 150, y = 0, z = 150}, {x = 850, y = 0, z = 150}, {}
            for i = 1, 64 do points[i] = 0 end
            local length, size = map:FindPath(a, b, points, 64)
            print(size % 4 == 0 and size >= 12, length, map:GetPathLength(a, b))
            print(tostring(map:Raycast(a, b)))
            print('nil gives', select('#', MapManager.FindPath(nil, a, b, points, 64)))", 1);

        Assert.Equal("loaded\t1", run.logs[0]);
        string[] path = run.logs[1].Split('\t');
        Assert.Equal("true", path[0]);
        // The wall's end corner is at x 500 to 600, z 800. Going from (150, 150) to that corner is
        // 350 across and 650 up, about 738.2. Twice that plus the wall's 100 width gives about
        // 1576.5, and the printed length may be up to 8% longer than this.
        float taut = 2 * MathF.Sqrt(350 * 350 + 650 * 650) + 100; // round the wall's end at (500..600, 800)
        Assert.InRange(float.Parse(path[1], CultureInfo.InvariantCulture), taut, taut * 1.08f);
        // GetPathLength gives the same printed length as FindPath for the same two points.
        Assert.Equal(path[1], path[2]);
        Assert.Matches(@"^\(49\d\.\d+, 0\.0+, 150\.0+, 0\.0+\)$", run.logs[2]); // stopped before the wall, not at the end
        Assert.Equal("nil gives\t0", run.logs[3]);
        // This error line has no method name in front, unlike the looper and resource errors.
        Assert.Equal(new[] { "Can't find MapManager!!!" }, run.errors);
    }

    [Fact]
    public void LuaGetsAPageThroughHttpClientAndItsCallbackGetsTheStatusAndText()
    {
        using var server = LocalHttpServer.Files(new Dictionary<string, byte[]> { ["page"] = Encoding.UTF8.GetBytes("hello page") });
        var run = RunWaiting(@"
            HttpClient:GetInstance():Get('" + server.url + @"page', false, 5, function(r)
                print('got', r.status, r.text, r.url, r.error)
                GameManager:GetInstance():EndGame()
            end)
            print('nil gives', select('#', HttpClient.Get(nil, '" + server.url + @"page', false, 5, function() print('never') end)))");

        // The nil call's line comes first, because the page's answer only arrives on a later
        // frame. The callback's table carries status 200, the body text and the requested URL, and
        // its error field is nil.
        Assert.Equal(new[] { "nil gives\t0", "got\t200\thello page\t" + server.url + "page\tnil" }, run.logs);
        // Like the MapManager error, this line has no method name in front.
        Assert.Equal(new[] { "Can't find HttpClient!!!" }, run.errors);
    }
}
