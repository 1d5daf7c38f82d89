using UnityEngine;

// The game's bridge to its Android plugin (package com.game.sdk): device facts, the app's life, local push notifications,
// the photo album and camera, voice playing and speech recognition. Calls go to Java through JNI; the plugin answers by
// UnitySendMessage to the "SDK" object, whose methods hand each answer to the callback set for it.
public class SDK : MonoBehaviour
{
    const string Plugin = "com.game.sdk.";

    static SDK receiver;

    SDKCallback sdkCallback;
    SDKCallback pushCallback;
    SDKCallback speechCallback;
    SDKCallback pictureCallback;

    // The object that the plugin's answers go to, made when missing.
    static SDK Listen()
    {
        if (receiver == null)
        {
            receiver = new GameObject("SDK").AddComponent<SDK>();
            DontDestroyOnLoad(receiver.gameObject);
        }
        return receiver;
    }

    void OnSdkCallback(string result) { Answer(sdkCallback, result); }
    void OnPushNotification(string result) { Answer(pushCallback, result); }
    void OnSpeech(string result) { Answer(speechCallback, result); }
    void OnPicture(string result) { Answer(pictureCallback, result); }

    static void Answer(SDKCallback callback, string result)
    {
        if (callback != null) callback(result);
    }

    public static AndroidJavaObject CurrentActivity()
    {
        using (var player = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            return player.GetStatic<AndroidJavaObject>("currentActivity");
    }

    // The channel's exit dialog: the sdk callback gets "exit|" when the player confirms.
    public static void ExitGame() { Listen(); CurrentActivity().Call("exitGame"); }
    public static void ExitApplication() { CurrentActivity().Call("exitApplication"); }
    public static void RestartApplication() { CurrentActivity().Call("restartApplication"); }
    public static void RestartApplicationNew() { CurrentActivity().Call("restartApplicationNew"); }

    public static string GetPackageName() { return CurrentActivity().Call<string>("getPackageName"); }
    public static string GetBasebandVer() { return CurrentActivity().Call<string>("getBasebandVer"); }
    public static string GetAppId() { return CurrentActivity().Call<string>("getAppId"); }
    public static int GetAppVersion() { return CurrentActivity().Call<int>("getAppVersion"); }
    public static string GetAppVersionName() { return CurrentActivity().Call<string>("getAppVersionName"); }
    public static int GetAppVersionCode() { return CurrentActivity().Call<int>("getAppVersionCode"); }
    public static string GetAppName() { return CurrentActivity().Call<string>("getAppName"); }
    public static string GetDeviceId() { return CurrentActivity().Call<string>("getDeviceId"); }

    // The sdk callback gets "orientation|<n>" (1 portrait, 2 landscape).
    public static void GetOrientation() { Listen(); CurrentActivity().Call("getOrientation"); }

    public static void SetSdkCallback(SDKCallback callback) { Listen().sdkCallback = callback; }

    public static AndroidJavaClass PushNotificationCenter() { return new AndroidJavaClass(Plugin + "PushNotificationCenter"); }
    public static void PushNotificationActive() { PushNotificationCenter().CallStatic("active", CurrentActivity()); }
    public static void PushNotificationRemoveAll() { PushNotificationCenter().CallStatic("removeAll"); }

    public static void PushNotificationAddAtNextTime(string id, string time, string title, string content)
    {
        PushNotificationCenter().CallStatic("addAtNextTime", id, time, title, content);
    }

    public static void PushNotificationAddSinceTime(int seconds, string title, string content)
    {
        PushNotificationCenter().CallStatic("addSinceTime", seconds, title, content);
    }

    public static void PushNotificationSetInvalidTimeInterval(string from, string to) { PushNotificationCenter().CallStatic("setInvalidTimeInterval", from, to); }
    public static void PushNotificationSetSoundName(string name) { PushNotificationCenter().CallStatic("setSoundName", name); }

    // The callback gets a notification that the player opened.
    public static void SetPushNotificationCallback(SDKCallback callback) { Listen().pushCallback = callback; }

    public static AndroidJavaClass CameraManager() { return new AndroidJavaClass(Plugin + "CameraManager"); }

    // The callback gets the path the picture was saved to ("" when none was picked).
    public static void OpenAlbum(string path, int width, int height, int quality, SDKCallback callback) { Pick("openAlbum", path, width, height, quality, callback); }
    public static void OpenCamera(string path, int width, int height, int quality, SDKCallback callback) { Pick("openCamera", path, width, height, quality, callback); }

    static void Pick(string method, string path, int width, int height, int quality, SDKCallback callback)
    {
        Listen().pictureCallback = callback;
        CameraManager().CallStatic(method, CurrentActivity(), path, width, height, quality);
    }

    public static AndroidJavaObject VoiceRecorder()
    {
        using (var recorder = new AndroidJavaClass(Plugin + "VoiceRecorder"))
            return recorder.CallStatic<AndroidJavaObject>("getInstance");
    }

    public static AndroidJavaClass VoicePlayer() { return new AndroidJavaClass(Plugin + "VoicePlayer"); }

    public static bool IsSpeechInitSuccess() { return VoiceRecorder().Call<bool>("isSpeechInitSuccess"); }
    public static void InitSpeechRecognizer() { VoiceRecorder().Call("initSpeechRecognizer", CurrentActivity()); }

    // Records speech into the file; the speech callback gets the text heard when the listening stops.
    public static void StartSpeechListening(string file) { Listen(); VoiceRecorder().Call("startListening", file); }
    public static void StopSpeechListening() { VoiceRecorder().Call("stopListening"); }
    public static void CancelSpeechListening() { VoiceRecorder().Call("cancelListening"); }
    public static bool IsSpeechListening() { return VoiceRecorder().Call<bool>("isListening"); }

    public static void StartSpeechPlay(string file) { VoicePlayer().CallStatic("startPlay", file); }
    public static void StopSpeechPlay() { VoicePlayer().CallStatic("stopPlay"); }
    public static bool IsSpeechPlaying() { return VoicePlayer().CallStatic<bool>("isPlaying"); }

    public static void SetSpeechCallback(SDKCallback callback) { Listen().speechCallback = callback; }
}
