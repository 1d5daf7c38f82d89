// Stand-in for Unity's AvatarTarget (UnityEngine): the body parts an Animator can match a target with.
namespace UnityEngine
{
    public enum AvatarTarget
    {
        Root = 0,
        Body = 1,
        LeftFoot = 2,
        RightFoot = 3,
        LeftHand = 4,
        RightHand = 5,
    }
}
