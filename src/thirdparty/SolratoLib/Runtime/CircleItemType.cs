/// <summary>
/// CircleListEX中Item的点击样式
/// </summary>
public enum CircleItemType
{
    Button = 0,
    Toggle = 1,
    ToggleGroup = 2,
}
