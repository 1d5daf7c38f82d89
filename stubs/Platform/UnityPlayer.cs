// Stand-in for Unity's Android player class com.unity3d.player.UnityPlayer (Java, reached through AndroidJavaClass): the
// current activity, and UnitySendMessage, by which native code answers the game on the next frame.
using UnityEngine;

namespace com.unity3d.player
{
    public class UnityPlayer
    {
        public static com.game.sdk.GameActivity currentActivity = new com.game.sdk.GameActivity();

        // Calls the method on the named object's scripts at the start of the next frame; a missing object is logged.
        public static void UnitySendMessage(string gameObject, string methodName, string message)
        {
            StandIn.AddPending(() =>
            {
                GameObject go = GameObject.Find(gameObject);
                if (go == null) Debug.LogWarning("UnitySendMessage: object " + gameObject + " not found");
                else go.SendMessage(methodName, message, SendMessageOptions.DontRequireReceiver);
                return true;
            });
        }
    }
}
