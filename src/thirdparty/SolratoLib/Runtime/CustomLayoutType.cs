/// <summary>
/// CustomLayoutGroup的排列方向
/// </summary>
public enum CustomLayoutType
{
    Horizontal = 0,
    Vertical = 1,
}
