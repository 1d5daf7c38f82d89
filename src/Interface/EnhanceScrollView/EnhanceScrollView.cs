/*
 * m_items holds the bound items in slot order. UpdateEnhanceScrollView places each one from its
 * slot, the center slot and the fractional shift m_shift. The two Move methods rotate the list by
 * one slot, give the wrapped item the neighbouring data index and change m_shift by one, so
 * nothing jumps on screen. Update then eases m_shift back to 0, which animates the step. Dragging
 * adds to m_shift directly and rotates whenever it passes half a slot. Set the callbacks before
 * InitScrollView, since it fires the update callback for every item.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using SLua;

/// <summary>
/// 横向循环展示：Item从左到右排开，中间的最大、最靠前，离中心越远越小；左右切换时最边上的Item绕到另一边并换成下一个数据。
/// 数据比Item多时循环使用Item，Item换数据时回调updateCallBack，移动结束后以中间的Item回调endCallBack。
/// </summary>
[CustomLuaClass]
public class EnhanceScrollView : MonoBehaviour, IDragHandler, IEndDragHandler
{
    /// <summary>Item序号、数据序号</summary>
    public delegate void updateCallBack(int itemIndex, int dataIndex);
    /// <summary>中间的Item序号、数据序号</summary>
    public delegate void endCallBack(int itemIndex, int dataIndex);

    /// <summary>
    /// Holds the latest instance to run Awake. OnDestroy clears it only while it still points at
    /// the instance being destroyed, so destroying an older instance leaves a newer one in place.
    /// </summary>
    public static EnhanceScrollView GetInstance { get; private set; }

    /// <summary>移动一格的时间</summary>
    public float duration = 0.2f;

    private readonly List<EnhanceItem> m_items = new List<EnhanceItem>();   //按从左到右的位置排序
    private int m_dataCount;
    private float m_spacing = 200f;      //相邻Item的距离
    private float m_scaleStep = 0.2f;    //每离中心一格缩小的比例
    /// <summary>
    /// After a drag this stays within −0.5 to 0.5. Clicks and SetHorizontalTargetItemIndex can push
    /// it to any whole-number distance, which Update then eases to 0.
    /// </summary>
    private float m_shift;               //当前整体偏移（以Item为单位）
    private bool m_isTween;
    private bool m_canDrag = true;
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
    /// 按显示位置（x）排序
    /// </summary>
    public static int SortPosition(EnhanceItem a, EnhanceItem b)
    {
        return a.transform.localPosition.x.CompareTo(b.transform.localPosition.x);
    }

    public void EnableDrag(bool isEnabled)
    {
        m_canDrag = isEnabled;
    }

    /// <summary>
    /// 把名字以name开头的子节点绑定为Item（按子节点顺序）
    /// </summary>
    public void BindEnhanceItemaTolist(string name)
    {
        m_items.Clear();
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (!child.name.StartsWith(name)) continue;
            EnhanceItem item = child.GetComponent<EnhanceItem>();
            if (item == null) item = child.gameObject.AddComponent<EnhanceItem>();
            // RealIndex stays fixed and is what both callbacks report, while CurveOffSetIndex is
            // the slot and changes on every rotation.
            item.RealIndex = item.CurveOffSetIndex = m_items.Count;
            m_items.Add(item);
        }
    }

    /// <summary>
    /// dataCount：数据个数；startIndex：中间显示的数据；size：x为相邻Item的距离，y为每离中心一格缩小的比例
    /// </summary>
    public void InitScrollView(int dataCount, int startIndex, Vector2 size)
    {
        if (m_items.Count == 0) BindEnhanceItemaTolist(string.Empty);
        m_dataCount = dataCount;
        m_spacing = size.x;
        m_scaleStep = size.y;
        m_isTween = false;
        int center = CenterSlot;
        foreach (EnhanceItem item in m_items)
        {
            item.CurveOffSetIndex = item.RealIndex;
            // Slot k shows data startIndex + k − center, wrapped by SetData. For example, with 5
            // items (center 2), startIndex 0 and 10 data entries, the slots show 8, 9, 0, 1 and 2.
            SetData(item, startIndex + item.CurveOffSetIndex - center);
        }
        UpdateEnhanceScrollView(0);
        RunEndCallback();
    }

    public void DisableLerpTween()
    {
        m_isTween = false;
        UpdateEnhanceScrollView(0);
    }

    /// <summary>
    /// 按整体偏移摆放Item：位置、缩放和前后层次
    /// </summary>
    public void UpdateEnhanceScrollView(float fValue)
    {
        m_shift = fValue;
        int center = CenterSlot;
        foreach (EnhanceItem item in m_items)
        {
            float offset = item.CurveOffSetIndex - center + m_shift;
            item.CenterOffSet = offset;
            item.transform.localPosition = new Vector3(offset * m_spacing, 0, 0);
            // offset is the signed distance from the center in slots. With spacing 200 and
            // scaleStep 0.2, an offset of −1.5 gives x −300 and scale 0.7, and any offset of 5 or
            // more clamps the scale to 0.
            float scale = Mathf.Max(0, 1 - Mathf.Abs(offset) * m_scaleStep);
            item.transform.localScale = new Vector3(scale, scale, 1);
        }
        List<EnhanceItem> byDepth = new List<EnhanceItem>(m_items);
        byDepth.Sort((a, b) => Mathf.Abs(b.CenterOffSet).CompareTo(Mathf.Abs(a.CenterOffSet)));
        // Moving each item to last sibling, farthest first, leaves the nearest item last so it
        // draws on top. The sort runs on a copy, so m_items keeps its slot order.
        foreach (EnhanceItem item in byDepth) item.transform.SetAsLastSibling();
    }

    /// <summary>
    /// 移动到使item在中间
    /// </summary>
    public void SetHorizontalTargetItemIndex(EnhanceItem item)
    {
        if (item == null || !m_items.Contains(item)) return;
        // Each right move raises m_shift by 1. An item two slots right of center therefore gives
        // two moves and a shift of +2, which Update slides back to the center in twice duration.
        int steps = item.CurveOffSetIndex - CenterSlot;
        for (; steps > 0; steps--) MoveRightInAdvanceEnhanceItemsSort();
        for (; steps < 0; steps++) MoveLeftInAdvanceEnhanceItemsSort();
        m_isTween = true;
    }

    public void OnBtnRightClick()
    {
        if (m_items.Count == 0) return;
        MoveRightInAdvanceEnhanceItemsSort();
        m_isTween = true;
    }

    public void OnBtnLeftClick()
    {
        if (m_items.Count == 0) return;
        MoveLeftInAdvanceEnhanceItemsSort();
        m_isTween = true;
    }

    public EnhanceItem GetFarLeftEnhanceItem()
    {
        return m_items.Count > 0 ? m_items[0] : null;
    }

    public EnhanceItem GetFarRightEnhanceItem()
    {
        return m_items.Count > 0 ? m_items[m_items.Count - 1] : null;
    }

    /// <summary>
    /// 预先换位向左看一格：每个Item右移一位，最右边的绕到最左边并显示前一个数据（显示位置不变，由偏移补上）
    /// </summary>
    public void MoveLeftInAdvanceEnhanceItemsSort()
    {
        if (m_items.Count == 0) return;
        EnhanceItem last = m_items[m_items.Count - 1];
        int data = m_items[0].DataIndex - 1;
        m_items.RemoveAt(m_items.Count - 1);
        m_items.Insert(0, last);
        for (int i = 0; i < m_items.Count; i++) m_items[i].CurveOffSetIndex = i;
        SetData(last, data);
        // Every other item's slot rose by 1, so lowering m_shift by 1 leaves its offset unchanged.
        // Only the wrapped item moves, from the right end to the left end.
        UpdateEnhanceScrollView(m_shift - 1);
    }

    /// <summary>
    /// 预先换位向右看一格：每个Item左移一位，最左边的绕到最右边并显示后一个数据（显示位置不变，由偏移补上）
    /// </summary>
    public void MoveRightInAdvanceEnhanceItemsSort()
    {
        if (m_items.Count == 0) return;
        EnhanceItem first = m_items[0];
        int data = m_items[m_items.Count - 1].DataIndex + 1;
        m_items.RemoveAt(0);
        m_items.Add(first);
        for (int i = 0; i < m_items.Count; i++) m_items[i].CurveOffSetIndex = i;
        SetData(first, data);
        // Mirror of the left move: every other slot fell by 1, so raising m_shift by 1 keeps those
        // items in place.
        UpdateEnhanceScrollView(m_shift + 1);
    }

    /// <summary>
    /// 数据是否正显示在某个Item上
    /// </summary>
    public bool IsUpdateItemList(int dataIndex)
    {
        return m_items.Exists(item => item.DataIndex == dataIndex);
    }

    public void UpdateCallBack(updateCallBack callBack)
    {
        m_onUpdate = callBack;
    }

    public void EndCallBack(endCallBack callBack)
    {
        m_onEnd = callBack;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (!m_canDrag || m_items.Count == 0 || m_spacing == 0) return;
        m_isTween = false;
        // Dividing by spacing turns pointer movement into slots; with spacing 200, a delta of 50
        // adds 0.25. The loops below then rotate once per half slot passed, so a shift of 0.6
        // becomes −0.4 after one left move.
        UpdateEnhanceScrollView(m_shift + eventData.delta.x / m_spacing);
        while (m_shift > 0.5f) MoveLeftInAdvanceEnhanceItemsSort();
        while (m_shift < -0.5f) MoveRightInAdvanceEnhanceItemsSort();
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        // Restarting the tween eases the leftover shift, at most half a slot, to 0, which snaps
        // the view to the nearest item.
        if (m_canDrag) m_isTween = true;
    }

    private int CenterSlot
    {
        // Uses integer division: 5 items give slot 2, and 4 items give slot 1, just left of the
        // middle.
        get { return (m_items.Count - 1) / 2; }
    }

    private void SetData(EnhanceItem item, int dataIndex)
    {
        // Wraps any index, including negatives, into 0 to m_dataCount−1. With 5 data entries, −1
        // gives 4 and 7 gives 2; with no data, every item gets 0.
        item.DataIndex = m_dataCount > 0 ? (dataIndex % m_dataCount + m_dataCount) % m_dataCount : 0;
        // This fires on every data change, including each rotation during a drag.
        if (m_onUpdate != null) m_onUpdate(item.RealIndex, item.DataIndex);
    }

    private void RunEndCallback()
    {
        if (m_onEnd != null && m_items.Count > 0)
        {
            EnhanceItem item = m_items[CenterSlot];
            m_onEnd(item.RealIndex, item.DataIndex);
        }
    }

    private void Update()
    {
        if (!m_isTween) return;
        // m_shift moves 1/duration slots per second: with duration 0.2 and a 0.0167 s frame, that
        // is about 0.083 per frame. A duration of 0 or less snaps to 0 in one frame.
        float step = duration > 0 ? Time.deltaTime / duration : float.MaxValue;
        UpdateEnhanceScrollView(Mathf.MoveTowards(m_shift, 0, step));
        // MoveTowards returns exactly 0 once m_shift is within one step, so the tween ends and the
        // end callback fires once.
        if (m_shift != 0) return;
        m_isTween = false;
        RunEndCallback();
    }
}
