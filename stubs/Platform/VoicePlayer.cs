// Stand-in for the game's Android plugin class com.game.sdk.VoicePlayer (Java, static): plays a recorded voice file; a
// file that exists plays until stopped (no sound comes out here), a missing one does not play.
using System.IO;
using com.unity3d.player;

namespace com.game.sdk
{
    public class VoicePlayer
    {
        public static void startPlay(string file) { UnityPlayer.currentActivity.playing = File.Exists(file); }
        public static void stopPlay() { UnityPlayer.currentActivity.playing = false; }
        public static bool isPlaying() { return UnityPlayer.currentActivity.playing; }
    }
}
