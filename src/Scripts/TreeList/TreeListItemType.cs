/// <summary>
/// TreeListEX中的节点类型
/// </summary>
public enum TreeListItemType
{
    Base = 0,
    Item = 1,
    Category = 2,
}
