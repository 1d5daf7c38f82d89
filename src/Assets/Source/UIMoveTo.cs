using UnityEngine;

// The project names only the class and its callbacks (LuaDelegation in Product.cs).
public class UIMoveTo : MonoBehaviour
{
    public delegate void CompleteCallBack();
    public delegate void FrameCallBack();
}
