// Stand-in for Unity's UserAuthorization (UnityEngine): the devices the player asks the user's leave to use.
namespace UnityEngine
{
    public enum UserAuthorization
    {
        WebCam = 1,
        Microphone = 2,
    }
}
