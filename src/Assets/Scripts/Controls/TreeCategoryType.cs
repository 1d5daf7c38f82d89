/// <summary>
/// TreeListEX中Category的打开方式
/// </summary>
public enum TreeCategoryType
{
    /// <summary>
    /// Explicit numbers: reordering the members keeps each stored value.
    /// </summary>
    List = 0,
    MuiltList = 1,
    FixUp = 2,
    FixUpDown = 3,
    SuspendUp = 4,
}
