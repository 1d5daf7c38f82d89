// Stand-in for the game's Android plugin class com.game.sdk.PushNotificationCenter (Java, static): local notifications,
// kept in the current activity as "<kind>|<values>" lines; none is ever shown here.
using com.unity3d.player;

namespace com.game.sdk
{
    public class PushNotificationCenter
    {
        static GameActivity Activity { get { return UnityPlayer.currentActivity; } }

        public static void active(GameActivity activity) { activity.notificationsActive = true; }
        public static void removeAll() { Activity.notifications.Clear(); }
        public static void addAtNextTime(string id, string time, string title, string content) { Add("at", id, time, title, content); }
        public static void addSinceTime(int seconds, string title, string content) { Add("since", seconds.ToString(), title, content); }

        public static void setInvalidTimeInterval(string from, string to)
        {
            Activity.quietFrom = from;
            Activity.quietTo = to;
        }

        public static void setSoundName(string name) { Activity.notificationSound = name; }

        static void Add(string kind, params string[] values) { Activity.notifications.Add(kind + "|" + string.Join("|", values)); }
    }
}
