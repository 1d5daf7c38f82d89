// Stand-in for Unity's Screen (UnityEngine): the size of the game's screen, 1920x1080 unless SetResolution changes it.
namespace UnityEngine
{
    public static class Screen
    {
        static int s_Width = 1920, s_Height = 1080;

        public static int width { get { return s_Width; } }
        public static int height { get { return s_Height; } }

        // Kept as set: a desktop's screen does not turn.
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            s_Width = width;
            s_Height = height;
        }

        internal static void Reset()
        {
            s_Width = 1920;
            s_Height = 1080;
            orientation = ScreenOrientation.LandscapeLeft;
        }
    }
}
