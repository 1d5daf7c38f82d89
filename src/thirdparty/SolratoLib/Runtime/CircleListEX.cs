/*
 * Drives a vertical ScrollRect as a wheel. Each frame it reads the scroll content's y position and
 * turns it into a rotation of itemContent, plus a window of pooled item objects around the nearest
 * index. Init must run first: it takes the item spacing from the template height, sizes the
 * content through SetItemCount and selects a start item. Update then wraps the position in loop
 * mode and, once dragging stops, eases toward a clicked target or the nearest item. It fires the
 * ToggleGroup selection callbacks once motion settles and recycles or creates item objects for the
 * visible window.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;

[SLua.CustomLuaClass]
/// <summary>
/// 简易无限循环转盘组件（支持垂直滚动）
/// 
/// CircleListEX  圆形转盘森车组件 - 实际容器坐标（anchoredPosition）跟随滚动；itemContent为起算坐标
/// </summary>
public class CircleListEX : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    /// <summary>
    /// Turned about z by -pos / item height * angle degrees every frame, e.g. pos 250, height 100,
    /// angle 15 gives -37.5.
    /// </summary>
    public RectTransform itemContent;                           //实际滚动容器坐标
    /// <summary>
    /// Its height sets the item spacing. InitPool parks it off-screen and puts it in the pool, so
    /// PopItemObjRtf hands the template itself out as the first item object.
    /// </summary>
    public RectTransform tmpItemObjectRtf;                      //模板，不会被使用
    public CircleItemType itemType;                             //容器类型
    /// <summary>
    /// The window is curSelect ± (showItemNum - 1) / 2, so an even value shows one item fewer: 4
    /// gives a half of 1 and three items.
    /// </summary>
    public int showItemNum = 5;                                 //显示的个数
    public float angle = 15f;                                   //item角度间隔
    public float speed = 600f;                                  //滚动速度
    public AnimationCurve alphaCurve;                           //透明度曲线，自定义
    public bool isLoop = true;                                  //是否循环
    public bool isFade = true;                                  //是否需要自动渐变

    private ScrollRect m_scrollRect;                            //ScrollRect组件，必须使用
    private RectTransform m_containerTrans;                     //滚动容器transform
    private Action<CircleItem, int, bool> m_onUpdateItemByIndex;//更新item的回调
    private Action<CircleItem, int, bool> m_onClickItem;        //item点击回调
    private int m_itemTotalCount;                               //item的总数
    /// <summary>
    /// Index of the selected item in ToggleGroup mode; a count reset sets it back to 0.
    /// </summary>
    private int m_curSelItemBtn;                                //当前选择的按钮，仅私有

    private List<RectTransform> m_itemObjRtfPool = new List<RectTransform>(); //对象池
    private List<CircleItem> m_itemList = new List<CircleItem>();             //item列表-缓存
    private List<CircleItem> m_showItemList = new List<CircleItem>();         //显示的item列表

    private bool m_isInit = false;                              //是否已经初始化了
    private bool m_isDraging = false;                           //是否正在拖动中
    private bool m_isTmpItemBtn = false;                        //模板对象是否包含Button组件
    private bool m_forceRefresh = false;                        //强制刷新item坐标
    private float m_srollViewSize;                              //滚动栏高度
    private float m_tmpItemDistance;                            //item的间隔高度
    private int m_halfShowNum;                                  //显示个数的一半
    /// <summary>
    /// MovePanelToItemIndex sets this. While it is true, Update eases toward m_toTargetPos instead
    /// of the nearest item; a drag or a settled ToggleGroup selection clears it.
    /// </summary>
    private bool m_isToTarget;                                  //以下三个参数是用于鼠标点击Item之后恢复的平滑运动的
    private float m_toTargetPos;
    private float m_lastPos;
    /// <summary>
    /// 初始化数据
    /// </summary>
    /// <param name="itemCount">item的总个数</param>
    /// <param name="selectIndex">默认选择item，填0</param>
    /// <param name="onUpdateItemByIndex">滚动停止后更新item显示（仅显示会触发）</param>
    /// <param name="onClick">item被点击后的触发</param>
    public void Init(int itemCount, int selectIndex, Action<CircleItem, int, bool> onUpdateItemByIndex, Action<CircleItem, int, bool> onClick)
    {
        // Init returns before m_isInit is set, so Update stays idle if the template or the
        // ScrollRect is missing.
        if (tmpItemObjectRtf == null)
        {
            Debug.LogError("CircleListEX Init Failed! TmpItem is NULL!");
            return;
        }
        m_scrollRect = gameObject.GetComponent<ScrollRect>();
        if (m_scrollRect == null)
        {
            Debug.LogError("RoundListEX Init Failed! ScrollRect component not found!");
            return;
        }
        // Elastic lets a drag overshoot either end; the wrap in UpdateAllShownItemsPos then moves
        // the content to the other side.
        if (isLoop)
            m_scrollRect.movementType = ScrollRect.MovementType.Elastic;

        m_isInit = true;
        // With 5 shown this gives (5 - 1) / 2 = 2 items on each side of the selected index.
        m_halfShowNum = (showItemNum - 1) / 2;
        ResetShowItem();
        m_itemList.Clear();
        m_itemTotalCount = 0;
        m_curSelItemBtn = 0;

        InitPool();
        m_isTmpItemBtn = tmpItemObjectRtf.GetComponent<Button>() != null;
        m_tmpItemDistance = tmpItemObjectRtf.sizeDelta.y;
        m_srollViewSize = m_scrollRect.GetComponent<RectTransform>().sizeDelta.y;
        m_containerTrans = m_scrollRect.content;
        m_onUpdateItemByIndex = onUpdateItemByIndex;
        m_onClickItem = onClick;
        // The reset builds fresh items. The forced, immediate select then fires the click callback
        // for item 0, which is already current, or jumps the content to selectIndex and leaves the
        // target for Update to confirm.
        SetItemCount(itemCount, true);
        SelectItem(selectIndex, true, true, true);
    }

    /// <summary>
    /// 设置item的总个数
    /// </summary>
    public void SetItemCount(int itemCount, bool resetPos = false)
    {
        // Shown objects are released first, so no shown entry still points at an item that the
        // shrink loop below removes.
        ResetShowItem();
        if (resetPos)
        {
            m_itemList.Clear();
            m_itemTotalCount = 0;
            m_curSelItemBtn = 0;
        }
        // New items start without an object; they get one only when they enter the visible window.
        while (m_itemTotalCount < itemCount)
        {
            CircleItem circleItem = new CircleItem();
            circleItem.Init(m_itemTotalCount, null);
            m_itemList.Add(circleItem);
            ++m_itemTotalCount;
        }
        while (m_itemTotalCount > itemCount)
        {
            --m_itemTotalCount;
            var objItem = m_itemList[m_itemTotalCount].ItemObjectRtf;
            if (objItem != null)
            {
                PushItemObjRtf(objItem);
                m_itemList[m_itemTotalCount].RemoveItemObject();
            }
            m_itemList.RemoveAt(m_itemTotalCount);
        }
        Vector2 size = m_containerTrans.sizeDelta;
        // The scroll range (content minus viewport) is d * count when looping, with one extra step
        // that wraps back to item 0, and d * (count - 1) otherwise; with d = 100 and 10 items that
        // is 1000 or 900.
        size.y = isLoop ? m_tmpItemDistance * m_itemTotalCount + m_srollViewSize : m_tmpItemDistance * (m_itemTotalCount - 1) + m_srollViewSize;
        m_containerTrans.sizeDelta = size;
        // Any count change returns the scroll to item 0 without firing callbacks.
        m_containerTrans.anchoredPosition = new Vector2(0, 0);
        m_lastPos = 0;
        if (m_itemTotalCount == 0)
            return;

        if (itemType == CircleItemType.ToggleGroup)
        {
            // A kept selection that is past the new count falls back to item 0.
            if (m_curSelItemBtn >= m_itemTotalCount)
                m_curSelItemBtn = 0;
            m_itemList[m_curSelItemBtn].IsSelected = true;
        }
        // The forced pass skips easing and selection and only lays out the window.
        UpdateAllShownItemsPos(true);
    }

    /// <summary>
    /// 更新现在显示的items的位置
    /// </summary>
    private void UpdateAllShownItemsPos(bool isForce = false)
    {
        // pos is the scroll offset in pixels and lastPos the scroll range; index k is centred when
        // pos = k * item height.
        float pos = m_containerTrans.anchoredPosition.y;
        float lastPos = m_containerTrans.sizeDelta.y - m_srollViewSize;
        //临界值处理
        if (Mathf.Abs(pos) < 0.0001f)
        {
            pos = 0;
        }
        else if (Mathf.Abs(pos - lastPos) < 0.0001f)
        {
            pos = lastPos;
        }

        //超过临界值后：如果是循环的，要跳转位置
        if (isLoop)
        {
            // Wraps past either end, e.g. with a range of 1000, -30 becomes 970 and 1020 becomes
            // 20. The content is moved so that the ScrollRect carries on from there.
            if (pos < 0)
            {
                pos = lastPos + pos;
                m_containerTrans.anchoredPosition = new Vector2(0, pos);
                m_lastPos = pos;
            }
            else if (pos >= lastPos)
            {
                pos = pos - lastPos;
                m_containerTrans.anchoredPosition = new Vector2(0, pos);
                m_lastPos = pos;
            }
        }

        //计算选择的对象编号
        float halfItemDistance = m_tmpItemDistance * 0.5f;
        // Rounds to the nearest index: with d = 100, pos 149 gives 1 and pos 150 gives 2. In loop
        // mode a pos near the range end can give count, which the modulo and the window wrap below
        // handle.
        int curSelect = (int)((pos + halfItemDistance) / m_tmpItemDistance);

        // Easing and selection run only while no drag is active and the call is not forced.
        if (!m_isDraging && !isForce)
        {
            //如果是toggle的。滑动停止后执行对齐操作
            bool needLerp = false;
            //如果是点击选择后的定位，要慢慢滑动到目标区域
            if(m_isToTarget)
            {
                float disToTarget = m_toTargetPos;
                float disTmp = Mathf.Abs(pos - disToTarget);
                // When looping, a gap larger than half the range is covered the short way across
                // the wrap. With range 1000, pos 900 and target 100, the gap becomes 200 and the
                // target 1100, and the wrap below brings the result back into range.
                if (isLoop && disTmp > lastPos / 2)
                {
                    disTmp = Mathf.Abs(disTmp - lastPos);
                    if (pos - disToTarget > 0)
                        disToTarget = disToTarget + lastPos;
                    else
                        disToTarget = disToTarget - lastPos;
                }
                if (disTmp > 10)
                {
                    // t = deltaTime * speed / gap moves about speed pixels per second, e.g. speed
                    // 600 and deltaTime 0.016 give 9.6 px per frame. Lerp clamps t at 1, so it
                    // never overshoots.
                    disToTarget = Mathf.Lerp(pos, disToTarget, Time.deltaTime * speed / disTmp);
                    needLerp = true;
                }
                else if (disTmp > 0.01f)
                {
                    // Within 10 px the content jumps straight to the target. At 0.01 or less
                    // needLerp stays false, which marks the motion as settled.
                    needLerp = true;
                }
                pos = disToTarget;
            }
            else
            {
                // Without a target the content settles on the nearest item, jumping once within 5
                // px.
                float toPos = curSelect * m_tmpItemDistance;
                float dis = Mathf.Abs(pos - toPos);
                if (dis > 5)
                {
                    toPos = Mathf.Lerp(pos, toPos, Time.deltaTime * speed / dis);
                    needLerp = true;
                }
                else if (dis > 0.01f)
                {
                    needLerp = true;
                }
                pos = toPos;
            }

            if (isLoop)
            {
                if (pos < 0)
                {
                    pos = lastPos + pos;
                }
                else if (pos >= lastPos)
                {
                    pos = pos - lastPos;
                }
            }

            // Only moving frames write the content back, and curSelect is then recomputed from the
            // eased position.
            if (needLerp)
            {
                m_containerTrans.anchoredPosition = new Vector2(0, pos);
                m_lastPos = pos;
                curSelect = (int)((pos + halfItemDistance) / m_tmpItemDistance);
            }

            //如果滚动结束了，开始处理选择事件
            if (itemType == CircleItemType.ToggleGroup && !needLerp)
            {
                // The selection changes only after motion has settled; the old item gets a false
                // callback before the new one gets true.
                int index = curSelect % m_itemTotalCount;
                if(m_curSelItemBtn != index)
                {
                    m_itemList[m_curSelItemBtn].IsSelected = false;
                    RunClickCallback(m_itemList[m_curSelItemBtn], m_curSelItemBtn, false);
                    //触发选择的
                    m_itemList[index].IsSelected = true;
                    RunClickCallback(m_itemList[index], index, true);
                    m_curSelItemBtn = index;
                }
                // Only this ToggleGroup path clears the target. For other item types, a target set
                // by MovePanelToItemIndex stays in force until a drag begins.
                m_isToTarget = false;
            }
        }

        //实际容器的旋转
        itemContent.localRotation = Quaternion.Euler(new Vector3(0f, 0f, -pos / m_tmpItemDistance * angle));

        // The loop runs backwards so that RemoveAt does not skip entries; hidden items and items
        // outside the window give their objects back to the pool.
        int curShowCount = m_showItemList.Count;
        for (int i = curShowCount - 1; i >= 0; --i)
        {
            var tmpShowItem = m_showItemList[i];
            //需要隐藏的移除显示的
            if (!tmpShowItem.IsActive)
            {
                PushItemObjRtf(tmpShowItem.ItemObjectRtf);
                tmpShowItem.RemoveItemObject();
                m_showItemList.RemoveAt(i);
                continue;
            }
            int index = tmpShowItem.GetIndex();
            if (index >= curSelect - m_halfShowNum && index <= curSelect + m_halfShowNum)
            {
                continue;
            }

            if (isLoop)
            {
                // The window wraps in loop mode: with 10 items, curSelect 0 and half 2 the window
                // is -2..2, so item 9 (9 - 10 = -1) stays shown.
                if (curSelect - m_halfShowNum < 0 && index - m_itemTotalCount >= curSelect - m_halfShowNum)
                    continue;
                else if (curSelect + m_halfShowNum >= m_itemTotalCount && index + m_itemTotalCount <= curSelect + m_halfShowNum)
                    continue;
            }

            PushItemObjRtf(tmpShowItem.ItemObjectRtf);
            tmpShowItem.RemoveItemObject();
            m_showItemList.RemoveAt(i);
        }

        if (m_itemTotalCount == 0)
            return;

        RectTransform objItem = null;
        CircleItem itemInfo = null;
        // Walks virtual indices; negative values and values past the end wrap when looping and are
        // cut off otherwise.
        int beginIndex = curSelect - m_halfShowNum;
        int endIndex = curSelect + m_halfShowNum;
        // Scales the alpha distance: 5 items of height 100 give 250.
        float maxOffsetPos = showItemNum * m_tmpItemDistance * 0.5f;
        while (beginIndex <= endIndex)
        {
            int index = beginIndex;
            if (beginIndex < 0)
            {
                if (isLoop)
                {
                    index = m_itemTotalCount + beginIndex;
                }
                else
                {
                    ++beginIndex;
                    continue;
                }
            }
            else if (beginIndex >= m_itemTotalCount)
            {
                if (isLoop)
                {
                    index = beginIndex - m_itemTotalCount;
                }
                else
                {
                    break;
                }
            }

            itemInfo = m_itemList[index];
            // An inactive item takes no slot; the window is widened by one instead.
            if (!itemInfo.IsActive)
            {
                ++beginIndex;
                ++endIndex;
                continue;
            }

            if (itemInfo.ItemObjectRtf == null)
            {
                //不存在的 创建新的RectTransform，加入item列表，触发更新item
                objItem = PopItemObjRtf();
                objItem.name = index.ToString();
                objItem.anchoredPosition = Vector2.zero;
                // Uses the virtual index, not the wrapped one, so item 9 of 10 drawn before item 0
                // gets -angle. At pos = k * d this cancels the wheel rotation for item k.
                objItem.localRotation = Quaternion.Euler(new Vector3(0, 0, GetAngle(beginIndex)));
                itemInfo.SetItemObject(objItem, m_isTmpItemBtn, OnClick);
                m_showItemList.Add(itemInfo);
                // The update callback fires only when an item gets an object, not on every frame.
                RunUpdateItemCallback(itemInfo, index);
            }
            else
            {
                //存在的更新角度
                itemInfo.ItemObjectRtf.localRotation = Quaternion.Euler(new Vector3(0, 0, GetAngle(beginIndex)));
            }

            if (isFade)
            {
                // E.g. virtual index 2 at pos 0 with maxOffsetPos 250 evaluates alphaCurve at 0.8.
                itemInfo.SetAlpha(GetAlpha(Mathf.Abs(beginIndex * m_tmpItemDistance - pos) / maxOffsetPos));
            }
            ++beginIndex;
        }
    }

    /// <summary>
    /// 取角度、透明度
    /// </summary>
    private float GetAngle(int index)
    {
        return index * angle;
    }

    private float GetAlpha(float distance)
    {
        return alphaCurve.Evaluate(distance);
    }

    /// <summary>
    /// 设置item
    /// </summary>
    public void SelectItem(int itemIndex, bool isOn)
    {
        SelectItem(itemIndex, isOn, false, false);
    }

    public void SelectItem(int itemIndex, bool isOn, bool isForce)
    {
        SelectItem(itemIndex, isOn, isForce, false);
    }

    public void SelectItem(int itemIndex, bool isOn, bool isForce, bool isImmediate)
    {
        // Indices out of range and empty lists are ignored.
        if (itemIndex < 0 || m_itemTotalCount == 0 || itemIndex >= m_itemTotalCount)
            return;
        // A forced Toggle select sets the state directly instead of flipping it as a click does.
        if (itemType == CircleItemType.Toggle && isForce)
        {
            var item = m_itemList[itemIndex];
            item.IsSelected = isOn;
            RunClickCallback(item, itemIndex, isOn);
        }
        else
        {
            OnClick(m_itemList[itemIndex], itemIndex, isForce, isImmediate);
        }
    }

    /// <summary>
    /// 锁定到某个item
    /// </summary>
    public void MovePanelToItemIndex(int itemIndex, bool isImmediate)
    {
        // Stops ScrollRect inertia so it cannot work against the easing.
        m_scrollRect.StopMovement();
        // A negative index or an empty list resets to 0 without setting a target; an index that is
        // too large is clamped to the last item.
        if (itemIndex < 0 || m_itemTotalCount == 0)
        {
            m_containerTrans.anchoredPosition = Vector2.zero;
            return;
        }
        if (itemIndex >= m_itemTotalCount)
            itemIndex = m_itemTotalCount - 1;
        // The immediate jump also sets the target, so the next Update finds the gap settled and
        // runs the ToggleGroup selection.
        if (isImmediate)
        {
            float toIndex = m_tmpItemDistance * itemIndex;
            m_containerTrans.anchoredPosition = new Vector2(0, toIndex);
        }
        m_toTargetPos = m_tmpItemDistance * itemIndex;
        m_isToTarget = true;
    }

    /// <summary>
    /// item被点击后的触发
    /// </summary>
    private void OnClick(CircleItem item, int index, bool isForce, bool isImmediate = false)
    {
        if (itemType == CircleItemType.ToggleGroup)
        {
            // Clicking the current item fires its callback again only when forced. Otherwise the
            // click only starts moving the panel, and the callback comes from Update once it
            // settles.
            if (m_curSelItemBtn == index && isForce)
                RunClickCallback(m_itemList[index], index, true);
            else
                MovePanelToItemIndex(index, isImmediate);
        }
        else if (itemType == CircleItemType.Toggle)
        {
            // The callback gets the new state as its argument while item.IsSelected still holds
            // the old one.
            bool isSel = !item.IsSelected;
            RunClickCallback(item, index, isSel);
            item.IsSelected = isSel;
        }
        else if (itemType == CircleItemType.Button)
        {
            RunClickCallback(item, index, true);
        }
    }

    /// <summary>
    /// 调用回调：更新显示回调
    /// </summary>
    private void RunUpdateItemCallback(CircleItem item, int index)
    {
        if (m_onUpdateItemByIndex != null)
            m_onUpdateItemByIndex(item, index, item.IsSelected);
    }

    /// <summary>
    /// 调用回调：点击更新
    /// </summary>
    private void RunClickCallback(CircleItem item, int index, bool isSel)
    {
        if (m_onClickItem != null)
            m_onClickItem(item, index, isSel);
    }

    /// <summary>
    /// Update对每帧item刷新显示
    /// </summary>
    private void Update()
    {
        if (!m_isInit)
        {
            return;
        }
        UpdateAllShownItemsPos();
    }

    /// <summary>
    /// 手动拖动开始
    /// </summary>
    /// <param name="eventData"></param>
    public void OnBeginDrag(PointerEventData eventData)
    {
        // A drag suspends easing; both ends of a drag drop any pending target, so on release the
        // content snaps to the nearest item.
        m_isDraging = true;
        m_isToTarget = false;
    }

    /// <summary>
    /// 手动拖动结束
    /// </summary>
    /// <param name="eventData"></param>
    public void OnEndDrag(PointerEventData eventData)
    {
        m_isDraging = false;
        m_isToTarget = false;
    }

    /// <summary>
    /// 初始化对象池-把模板添加到池里边去（不会被使用，只提供RectTransform）
    /// </summary>
    private void InitPool()
    {
        // The template is added only once, even if Init runs again.
        if (m_itemObjRtfPool.Count > 0)
        {
            return;
        }
        tmpItemObjectRtf.anchoredPosition = new Vector2(-2000, -2000);
        m_itemObjRtfPool.Add(tmpItemObjectRtf);
    }

    public void ResetShowItem()
    {
        // The next Update rebuilds the window and fires the update callbacks again for every shown
        // item.
        int total = m_showItemList.Count;
        for (int i = 0; i < total; ++i)
        {
            var obj = m_showItemList[i].ItemObjectRtf;
            if (obj != null)
            {
                PushItemObjRtf(obj);
                m_showItemList[i].RemoveItemObject();
            }
        }
        m_showItemList.Clear();
        m_forceRefresh = true;
    }

    /// <summary>
    /// 回收到对象池
    /// </summary>
    private void PushItemObjRtf(RectTransform item)
    {
        if (item == null)
            return;
        // Pooled objects stay active and are parked at (-2000, -2000) rather than hidden.
        item.anchoredPosition = new Vector2(-2000, -2000);
        m_itemObjRtfPool.Add(item);
    }

    /// <summary>
    /// 从对象池获取
    /// </summary>
    private RectTransform PopItemObjRtf()
    {
        // Last in, first out. When the pool is empty, a new copy of the template is made under the
        // template's parent.
        int lastIndex = m_itemObjRtfPool.Count - 1;
        if (lastIndex > -1)
        {
            var retObjRtf = m_itemObjRtfPool[lastIndex];
            m_itemObjRtfPool.RemoveAt(lastIndex);
            return retObjRtf;
        }
        return GameObject.Instantiate(tmpItemObjectRtf.gameObject, tmpItemObjectRtf.parent).GetComponent<RectTransform>();
    }
}
