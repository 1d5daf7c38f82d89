/*
 * xUnit tests that check the Lua bindings for UnityWebRequest, the C# HttpClient and NetHelper
 * against a local HTTP server. Each test runs a Lua chunk or a per-frame C# callback through
 * GameRunner, then compares the collected log lines or callback results with fixed strings. In the
 * Lua tests, the chunk sends its requests, and the global step() polls them after each frame until
 * all are done. It then prints the results and ends the game, so the logs come out in a known
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SLua;
using UnityEngine;
using Xunit;

public class WebTests
{
    // An HTTP server on 127.0.0.1: /page answers "hello page", /form echoes its method, Content-Type and body (201), the rest 404.
    static LocalHttpServer Server()
    {
        return new LocalHttpServer(r =>
        {
            // The body is read on every request, so requests to /page and to missing paths may
            // also carry one. A POST of "a=1" to /form comes back as "POST
            // application/x-www-form-urlencoded a=1".
            string path = r.Url.AbsolutePath, body = new StreamReader(r.InputStream).ReadToEnd();
            string reply = path == "/page" ? "hello page" : path == "/form" ? r.HttpMethod + " " + r.ContentType + " " + body : "no such page";
            return (path == "/page" ? 200 : path == "/form" ? 201 : 404, Encoding.UTF8.GetBytes(reply));
        });
    }

    // Runs the chunk and calls its global step() after every frame, the frames a few milliseconds apart.
    static GameRun RunStepping(string lua)
    {
        // The chunk must define a global step(), or every frame's doString fails. The short sleep
        // gives the requests time to finish between polls.
        return GameRunner.Run(lua, 2000, frame => { LuaState.main.doString("step()"); Thread.Sleep(2); });
    }

    [Fact]
    public void LuaGetsAPageAndPostsAFormThroughUnityWebRequestOverTheFrames()
    {
        using var server = Server();
        // The first print runs right after sending, before any frame, so neither request can be
        // done yet and it prints "false".
        var run = RunStepping(@"
            local get = UnityWebRequest:Get('" + server.url + @"page')
            local post = UnityWebRequest:Post('" + server.url + @"form', 'name=lua&score=42')
            get:SendWebRequest()
            post:SendWebRequest()
            print('sent, done ' .. tostring(get:GetIsDone() or post:GetIsDone()))
            function step()
                if not (get:GetIsDone() and post:GetIsDone()) then return end
                print('get ' .. get:GetResponseCode() .. ' ' .. get:GetDownloadHandler():GetText())
                print('post ' .. post:GetResponseCode() .. ' ' .. post:GetDownloadHandler():GetText())
                GameManager:GetInstance():EndGame()
            end");

        // Any failed step() call would count here as a Lua error.
        Assert.Equal(0, run.luaErrors);
        // as in Unity 2019, Post URL-encodes its string
        Assert.Equal(new[] { "sent, done false", "get 200 hello page", "post 201 POST application/x-www-form-urlencoded name%3dlua%26score%3d42" },
            run.logs.ToArray());
    }

    [Fact]
    public void ARequestToAPortWhereNothingListensEndsWithAnErrorAndNoDataAndA404WithAnHttpError()
    {
        using var server = Server();
        var run = RunStepping(@"
            local bad = UnityWebRequest:Get('http://127.0.0.1:" + LocalHttpServer.FreePort() + @"/page')
            local missing = UnityWebRequest:Get('" + server.url + @"nothing')
            bad:SendWebRequest()
            missing:SendWebRequest()
            local function show(r)
                local h = r:GetDownloadHandler()
                print(tostring(r:GetIsNetworkError()) .. ' ' .. tostring(r:GetIsHttpError()) .. ' ' .. r:GetResponseCode() .. ' '
                    .. r:GetError() .. ' ' .. tostring(h:GetData() == nil) .. ' [' .. h:GetText() .. ']')
            end
            function step()
                if not (bad:GetIsDone() and missing:GetIsDone()) then return end
                show(bad)
                show(missing)
                GameManager:GetInstance():EndGame()
            end");

        Assert.Equal(0, run.luaErrors);
        // The refused request gives a network error, code 0, nil data and empty text. The 404
        // counts as an HTTP error, but the server's body is still readable.
        Assert.Equal(new[] { "true false 0 Cannot connect to destination host true []", "false true 404 HTTP/1.1 404 Not Found false [no such page]" },
            run.logs.ToArray());
    }

    [Fact]
    public void HttpClientPostsAndDownloadsAFileAndAnswersOnALaterFrame()
    {
        using var server = Server();
        var answers = new List<string>();
        string saved = null;
        GameRunner.Run("", 2000, frame =>
        {
            // Requests go out only on frame 1. "asked" is added at once, so being answers[0] shows
            // both callbacks came later.
            if (frame == 1)
            {
                saved = Path.Combine(Application.persistentDataPath, "dl", "page.txt");
                HttpClient.Instance.Post(server.url + "form", "a=1&b=2", false, 5f, (status, r) => answers.Add(status + " " + r["text"]));
                HttpClient.Instance.DownloadFile(server.url + "page", saved, false, 5f, (status, r) => answers.Add(status + " " + r["size"]));
                answers.Add("asked");
            }
            // Three entries means "asked" plus both callbacks.
            if (answers.Count == 3) Application.Quit();
            Thread.Sleep(2);
        });

        Assert.Equal("asked", answers[0]);
        // The callbacks may finish in either order, so the results are sorted. "200 10" is the
        // byte size of "hello page". Unlike UnityWebRequest's Post, this body arrives unencoded.
        Assert.Equal(new[] { "200 10", "201 POST application/x-www-form-urlencoded a=1&b=2" }, new[] { answers[1], answers[2] }.OrderBy(s => s).ToArray());
        Assert.Equal("hello page", File.ReadAllText(saved));
    }

    [Fact]
    public void NetHelperReadsTheInternetReachability()
    {
        var run = GameRunner.Run("print(tostring(NetHelper:HasNetWork()) .. ' ' .. tostring(NetHelper:IsCarrierNetWork()) .. ' ' .. tostring(NetHelper:IsWiFiNetWork()))", 1);

        NetworkReachability r = Application.internetReachability;
        // The carrier check is always expected to be False. Case is ignored because Lua prints
        // "true" where C# prints "True".
        Assert.Equal((r != NetworkReachability.NotReachable) + " False " + (r == NetworkReachability.ReachableViaLocalAreaNetwork),
            run.logs[0], StringComparer.OrdinalIgnoreCase);
    }
}
