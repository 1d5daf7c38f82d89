// Stand-in for the game's Android plugin class com.game.sdk.CameraManager (Java, static): picking a picture from the album
// or taking one. This machine has neither, so the answer is always that nothing was picked (an empty path).
using com.unity3d.player;

namespace com.game.sdk
{
    public class CameraManager
    {
        public static void openAlbum(GameActivity activity, string path, int width, int height, int quality) { Nothing(); }
        public static void openCamera(GameActivity activity, string path, int width, int height, int quality) { Nothing(); }

        static void Nothing() { UnityPlayer.UnitySendMessage("SDK", "OnPicture", ""); }
    }
}
