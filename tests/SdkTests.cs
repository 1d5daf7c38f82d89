using System.Collections.Generic;
using Platform;
using UnityEngine;
using Xunit;

public class SdkTests
{
    [Fact]
    public void TheChannelSdkInitsAnswersNoUserAndUnpaidUntilATestSignsInAndPays()
    {
        var run = GameRunner.Run(@"
            function AkSDK.OnInitSuccess() print('init', AkSDK:IsInitSuccess()) end
            function AkSDK.OnLoginSuccess(data) print('login', data) end
            function AkSDK.OnLoginFailed(why) print('no login', why) end
            function AkSDK.OnPaySuccess(order) print('paid', order) end
            function AkSDK.OnPayFailed(order) print('unpaid', order) end
            local function buy(order)
                AkSDK:Login()
                AkSDK:Pay('r1', 'hero', 's1', 'S1', order, 'gem', 'Gems', '', 1, 6.0, '')
            end
            RegisterApplicationFocus(function() buy('o2') end)
            print(AkSDK:IsInitSuccess())
            AkSDK:Init()
            buy('o1')", maxFrames: 3, during: frame =>
            {
                // Only frame 1 changes the SDK state. The focus event sent after it makes the Lua
                // focus handler call buy('o2') with a signed-in user and payments allowed.
                if (frame != 1) return;
                ChannelSdk.SignIn("u7", "t7");
                ChannelSdk.PaymentsSucceed = true;
                StandIn.SendFocus(true);
            });

        // The order traces the run. First comes false before Init, then the init callback. Then o1
        // fails at both login and payment. After frame 1, the login callback gets the user and
        // token as JSON and o2 is paid.
        Assert.Equal(new[] { "false", "init\ttrue", "no login\tno user signed in", "unpaid\to1", "login\t{\"uid\":\"u7\",\"token\":\"t7\"}", "paid\to2" },
            run.logs.ToArray());
        Assert.Empty(run.errors);
    }

    [Fact]
    public void DeviceServicesReachThePluginAndAnswerThroughTheirCallbacks()
    {
        StandIn.Reset();
        var got = new List<string>();
        SDK.SetSpeechCallback(text => got.Add("heard '" + text + "'"));
        SDK.InitSpeechRecognizer();
        SDK.StartSpeechListening("voice.amr");
        bool listening = SDK.IsSpeechListening();
        SDK.StopSpeechListening();
        SDK.OpenAlbum("photo.jpg", 256, 256, 80, path => got.Add("picked '" + path + "'"));
        SDK.PushNotificationAddSinceTime(60, "Energy", "Full");
        StandIn.RunFrame();

        Assert.True(listening);
        Assert.False(SDK.IsSpeechListening());
        Assert.Equal(Application.identifier, SDK.GetPackageName());
        // The speech text and the picked path both come back as empty strings.
        Assert.Equal(new[] { "heard ''", "picked ''" }, got);
    }
}
