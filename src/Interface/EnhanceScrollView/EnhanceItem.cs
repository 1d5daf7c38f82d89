using UnityEngine;

/// <summary>
/// EnhanceScrollView中的一个Item：所在的位置（从左到右）、显示的数据序号和离中心的偏移
/// </summary>
public class EnhanceItem : MonoBehaviour
{
    /// <summary>在EnhanceScrollView中的序号（绑定时的顺序，不变）</summary>
    public int RealIndex;
    /// <summary>从左到右的位置</summary>
    public int CurveOffSetIndex;
    /// <summary>显示的数据序号</summary>
    public int DataIndex;
    /// <summary>离中心的偏移（以Item为单位，左负右正）</summary>
    public float CenterOffSet;
}
