/// <summary>
/// TreeListEX的滚动方向
/// </summary>
public enum TreeScrollType
{
    TopToBottom = 0,
    BottomToTop = 1,
    LeftToRight = 2,
    RightToLeft = 3,
}
