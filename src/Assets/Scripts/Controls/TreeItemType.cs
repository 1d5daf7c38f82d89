/// <summary>
/// TreeListEX中Item的点击样式
/// </summary>
public enum TreeItemType
{
    Button = 0,
    Toggle = 1,
    ToggleGroup = 2,
}
