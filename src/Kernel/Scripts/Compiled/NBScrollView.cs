/*
 * Shows child items as a horizontal carousel: the middle slot holds the largest and frontmost
 * item, and items shrink with their distance from it. InitScrollView gathers the children, adding
 * NBItem where it is missing, and binds consecutive data indexes around data 0 in the middle,
 * wrapping them by the data count. SetHorizontalTargetItemIndex rotates the slot list so the
 * chosen item takes the middle slot, rebinding each wrapped item to the next data index. It then
 * raises m_shift so nothing jumps on screen. Update eases m_shift back to 0, sliding the items,
 * and reports the middle item when the slide ends.
 */
using System.Collections.Generic;
using UnityEngine;
using SLua;

/// <summary>
/// 横向循环展示：子节点为Item（NBItem），从左到右排开在中心点两边，中间的最大、最靠前，离中心越远越小。
/// 选中一个Item后整体滑动使它到中间，绕到另一边的Item换成相邻的数据并回调updateCallBack，滑动结束后以中间的Item回调endCallBack。
/// </summary>
[CustomLuaClass]
public class NBScrollView : MonoBehaviour
{
    /// <summary>Item的名字、数据序号</summary>
    public delegate void updateCallBack(string itemName, int dataIndex);
    /// <summary>中间的Item的名字、数据序号</summary>
    public delegate void endCallBack(string itemName, int dataIndex);

    /// <summary>
    /// Set by each Awake; OnDestroy clears it only when it still points to the instance being
    /// destroyed.
    /// </summary>
    public static NBScrollView GetInstance { get; private set; }

    /// <summary>移动一格的时间</summary>
    public float duration = 0.2f;

    private readonly List<NBItem> m_items = new List<NBItem>();   //按从左到右的位置排序
    private int m_dataCount;
    private Vector3 m_center;
    private float m_spacing;
    private float m_scaleStep;
    private float m_shift;               //当前整体偏移（以Item为单位），滑动时逐帧归零
    private updateCallBack m_onUpdate;
    private endCallBack m_onEnd;

    private void Awake()
    {
        GetInstance = this;
    }

    private void OnDestroy()
    {
        if (GetInstance == this) GetInstance = null;
    }

    /// <summary>
    /// dataCount：数据个数（第0个显示在中间）；center：中间Item的位置；spacing：相邻Item的距离；scaleStep：每离中心一格缩小的比例
    /// </summary>
    public void InitScrollView(int dataCount, Vector3 center, float spacing, float scaleStep)
    {
        m_dataCount = dataCount;
        m_center = center;
        m_spacing = spacing;
        m_scaleStep = scaleStep;
        m_shift = 0;
        m_items.Clear();
        for (int i = 0; i < transform.childCount; i++)
        {
            GameObject child = transform.GetChild(i).gameObject;
            NBItem item = child.GetComponent<NBItem>();
            m_items.Add(item != null ? item : child.AddComponent<NBItem>());
        }
        // The middle slot is at index 2 with 5 items, and at index 1 with 4 items, which is the
        // slot just left of the middle.
        int centerSlot = (m_items.Count - 1) / 2;
        for (int i = 0; i < m_items.Count; i++)
        {
            m_items[i].CurveOffSetIndex = i;
            // With 5 items and 10 data entries this binds data 8, 9, 0, 1, 2. UpdateCallBack must
            // be set before this call to hear these bindings.
            SetData(m_items[i], i - centerSlot);
        }
        Place();
        RunEndCallback();
    }

    /// <summary>
    /// 滑动使item到中间
    /// </summary>
    public void SetHorizontalTargetItemIndex(NBItem item)
    {
        // The step count is positive when the item lies right of the middle slot.
        int steps = item != null ? m_items.IndexOf(item) - (m_items.Count - 1) / 2 : 0;
        if (item == null || steps == 0 || m_items.IndexOf(item) < 0) return;
        for (; steps > 0; steps--)
        {
            //向右看一格：最左边的绕到最右边，显示最右边的后一个数据
            NBItem first = m_items[0];
            m_items.RemoveAt(0);
            SetData(first, m_items[m_items.Count - 1].DataIndex + 1);
            m_items.Add(first);
            // Each step moves every item one slot left, so adding 1 to the shift keeps
            // CenterOffSet, and with it the on-screen position, unchanged until Update eases the
            // shift back.
            m_shift += 1;
        }
        for (; steps < 0; steps++)
        {
            NBItem last = m_items[m_items.Count - 1];
            m_items.RemoveAt(m_items.Count - 1);
            SetData(last, m_items[0].DataIndex - 1);
            m_items.Insert(0, last);
            m_shift -= 1;
        }
        for (int i = 0; i < m_items.Count; i++) m_items[i].CurveOffSetIndex = i;
        Place();
    }

    public void UpdateCallBack(updateCallBack callBack)
    {
        m_onUpdate = callBack;
    }

    public void EndCallBack(endCallBack callBack)
    {
        m_onEnd = callBack;
    }

    private void SetData(NBItem item, int dataIndex)
    {
        // The double modulo wraps negatives: -1 with 10 data entries becomes 9. A data count of 0
        // or less binds every item to 0.
        item.DataIndex = m_dataCount > 0 ? (dataIndex % m_dataCount + m_dataCount) % m_dataCount : 0;
        if (m_onUpdate != null) m_onUpdate(item.name, item.DataIndex);
    }

    private void RunEndCallback()
    {
        if (m_onEnd != null && m_items.Count > 0)
        {
            NBItem item = m_items[(m_items.Count - 1) / 2];
            m_onEnd(item.name, item.DataIndex);
        }
    }

    /// <summary>
    /// 按当前偏移摆放Item：位置、缩放，离中心近的在前
    /// </summary>
    private void Place()
    {
        int centerSlot = (m_items.Count - 1) / 2;
        foreach (NBItem item in m_items)
        {
            item.CenterOffSet = item.CurveOffSetIndex - centerSlot + m_shift;
            item.transform.localPosition = m_center + new Vector3(item.CenterOffSet * m_spacing, 0, 0);
            // With scaleStep 0.2, an item two slots from the middle gets scale 0.6; the scale
            // never drops below 0.
            float scale = Mathf.Max(0, 1 - Mathf.Abs(item.CenterOffSet) * m_scaleStep);
            item.transform.localScale = new Vector3(scale, scale, 1);
        }
        List<NBItem> byDepth = new List<NBItem>(m_items);
        // Farthest items are moved to the end of the sibling list first, so the nearest item ends
        // up last and is drawn on top.
        byDepth.Sort((a, b) => Mathf.Abs(b.CenterOffSet).CompareTo(Mathf.Abs(a.CenterOffSet)));
        foreach (NBItem item in byDepth) item.transform.SetAsLastSibling();
    }

    private void Update()
    {
        if (m_shift == 0) return;
        // The shift moves 1/duration slots per second: at 0.2 seconds, a two-slot slide takes 0.4
        // seconds. A duration of 0 or less snaps to 0 in one frame.
        m_shift = Mathf.MoveTowards(m_shift, 0, duration > 0 ? Time.deltaTime / duration : float.MaxValue);
        Place();
        // MoveTowards lands exactly on 0, so the end callback fires once, on the frame the slide
        // finishes.
        if (m_shift == 0) RunEndCallback();
    }
}
