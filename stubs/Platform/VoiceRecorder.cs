// Stand-in for the game's Android plugin class com.game.sdk.VoiceRecorder (Java, one instance): speech recognition. Its
// init succeeds; this machine has no microphone, so listening hears nothing: stopping answers an empty text.
using com.unity3d.player;

namespace com.game.sdk
{
    public class VoiceRecorder
    {
        static readonly VoiceRecorder instance = new VoiceRecorder();

        static GameActivity Activity { get { return UnityPlayer.currentActivity; } }

        public static VoiceRecorder getInstance() { return instance; }

        public bool isSpeechInitSuccess() { return Activity.speechReady; }
        public void initSpeechRecognizer(GameActivity activity) { activity.speechReady = true; }
        public bool isListening() { return Activity.listening; }

        public void startListening(string file)
        {
            if (Activity.speechReady) Activity.listening = true;
        }

        public void stopListening()
        {
            if (!Activity.listening) return;
            Activity.listening = false;
            UnityPlayer.UnitySendMessage("SDK", "OnSpeech", "");
        }

        public void cancelListening() { Activity.listening = false; }
    }
}
