// Stand-in for Unity's Display (UnityEngine): the one display, the screen: its size, and the rendering resolution kept as set.
namespace UnityEngine
{
    public class Display
    {
        static Display s_Main = new Display();

        int m_RenderingWidth, m_RenderingHeight;   // 0: the screen's

        public static Display main { get { return s_Main; } }

        internal static void Reset() { s_Main = new Display(); }

        public int systemWidth { get { return Screen.width; } }
        public int systemHeight { get { return Screen.height; } }
        public int renderingWidth { get { return m_RenderingWidth > 0 ? m_RenderingWidth : Screen.width; } }
        public int renderingHeight { get { return m_RenderingHeight > 0 ? m_RenderingHeight : Screen.height; } }
        public RenderBuffer colorBuffer { get { return new RenderBuffer(); } }
        public RenderBuffer depthBuffer { get { return new RenderBuffer(); } }

        // The main display is always on.
        public bool active { get { return true; } }

        public void Activate() { }

        public void Activate(int width, int height, int refreshRate) { SetRenderingResolution(width, height); }

        /// <summary>
        /// x and y are ignored here; in Unity on Windows they place the window.
        /// </summary>
        public void SetParams(int width, int height, int x, int y) { SetRenderingResolution(width, height); }

        public void SetRenderingResolution(int w, int h)
        {
            m_RenderingWidth = w;
            m_RenderingHeight = h;
        }

        // The mouse position on its display: x, y as given, z the display's number (0, the only one).
        public static Vector3 RelativeMouseAt(Vector3 inputMouseCoordinates) { return new Vector3(inputMouseCoordinates.x, inputMouseCoordinates.y, 0f); }
    }
}
