/*
 * Static control of two VideoPlayers added to the GameObject named "UICamera": a one-shot "show"
 * clip and a looping background clip. Prepare creates them disabled, and PlayShow and PlayBg start
 * them only by enabling the component. When the show clip ends or StopShow is called, the
 * background is enabled, the callback gets an empty string and the show player is destroyed 0.1
 * seconds later through SLua's looper.
 */
using UnityEngine;
using UnityEngine.Video;

/// <summary>
/// 登录视频动画.
/// </summary>
[SLua.CustomLuaClass]
public class LoginVideo : MonoBehaviour
{
    /// <summary>
    /// The fields are static, so a single pair of players and a single callback are shared by every
    /// caller.
    /// </summary>
    protected static VideoPlayer m_loginBg = null;
    protected static VideoPlayer m_loginShow = null;
    protected static LoginVideoCallback m_callback = null;

    static void OnCallback(string str)
    {
        if (m_callback != null)
        {
            m_callback(str);
        }
    }

    static void PrepareComp(VideoPlayer vp)
    {
    }

    static void StartedPlay(VideoPlayer vp)
    {
    }

    static void EndReached(VideoPlayer vp)
    {
        // The background is enabled as the show clip finishes, so one video follows the other.
        if (m_loginBg)
        {
            m_loginBg.enabled = true;
        }

        OnCallback(string.Empty);
        // Destruction is scheduled 0.1 seconds later through the Lua looper instead of happening
        // inside this handler.
        SLua.LuaLooper.GetInstance().ScheduleOnce((interval) =>
        {
            MonoBehaviour.Destroy(m_loginShow, 0f);
            m_loginShow = null;

        }, 0.1f, false);
    }

    /// <summary>
    /// Each call adds new VideoPlayer components and replaces the static references. Players added
    /// by an earlier call stay on the object.
    /// </summary>
    public static void Prepare()
    {
        GameObject uiTrans = GameObject.Find("UICamera");
        m_loginShow = uiTrans.AddComponent<VideoPlayer>();
        m_loginShow.enabled = false;
        m_loginShow.url = ResourceManager.GetInstance().localPath+"agent/login_show.mp4";
        // FitOutside fills the whole target area and crops any overflow.
        m_loginShow.aspectRatio = VideoAspectRatio.FitOutside;
        m_loginShow.audioOutputMode = VideoAudioOutputMode.None;
        m_loginShow.waitForFirstFrame = false;
        // Only the show clip has an end handler; the background loops and never reaches it.
        m_loginShow.loopPointReached += EndReached;

        m_loginBg = uiTrans.AddComponent<VideoPlayer>();
        m_loginBg.enabled = false;
        m_loginBg.url = ResourceManager.GetInstance().localPath+"agent/login_bg.mp4";
        m_loginBg.isLooping = true;
        m_loginBg.aspectRatio = VideoAspectRatio.FitOutside;
        m_loginBg.audioOutputMode = VideoAudioOutputMode.None;
        m_loginBg.waitForFirstFrame = false;
    }

    /// <summary>
    /// Creates only the disabled background player, for flows that skip the show clip.
    /// </summary>
    public static void PrepareBg()
    {
        GameObject uiTrans = GameObject.Find("UICamera");
        m_loginBg = uiTrans.AddComponent<VideoPlayer>();
        m_loginBg.enabled = false;
        m_loginBg.url = ResourceManager.GetInstance().localPath+"agent/login_bg.mp4";
        m_loginBg.isLooping = true;
        m_loginBg.aspectRatio = VideoAspectRatio.FitOutside;
        m_loginBg.audioOutputMode = VideoAudioOutputMode.None;
        m_loginBg.waitForFirstFrame = false;
    }

    public static void PlayShow()
    {
        if (m_loginShow)
        {
            m_loginShow.enabled = true;
        }
    }

    public static void PlayBg()
    {
        // When no background was prepared, a new one is created and left enabled, so it starts at
        // once. Otherwise the existing player is enabled.
        if (!m_loginBg)
        {
            GameObject uiTrans = GameObject.Find("UICamera");
            m_loginBg = uiTrans.AddComponent<VideoPlayer>();
            m_loginBg.url = ResourceManager.GetInstance().localPath+"agent/login_bg.mp4";
            m_loginBg.isLooping = true;
            m_loginBg.aspectRatio = VideoAspectRatio.FitOutside;
            m_loginBg.audioOutputMode = VideoAudioOutputMode.None;
            m_loginBg.waitForFirstFrame = false;
        }
        else
        {
            m_loginBg.enabled = true;
        }
    }

    /// <summary>
    /// Goes through the same path as a natural end, so the background starts and the callback
    /// fires.
    /// </summary>
    public static void StopShow()
    {
        if (m_loginShow)
        {
            m_loginShow.Stop();
            EndReached(m_loginShow);
        }
    }

    /// <summary>
    /// Unlike the show player, the background is destroyed at once.
    /// </summary>
    public static void StopBg()
    {
        if (m_loginBg)
        {
            m_loginBg.Stop();
            MonoBehaviour.Destroy(m_loginBg, 0f);
            m_loginBg = null;
        }
    }

    public static void SetBgAlpha(float a)
    {
        // Does nothing until a background player exists.
        if(m_loginBg)
        {
            m_loginBg.targetCameraAlpha = a;
        }
    }

    /// <summary>
    /// Replaces any earlier callback; null disables it.
    /// </summary>
    public static void SetCallback(LoginVideoCallback callback)
    {
        m_callback = callback;
    }
}
