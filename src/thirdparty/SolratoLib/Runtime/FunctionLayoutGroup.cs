/*
 * Lays out active children in columns that fill the main UI height minus PaddingTop, with new
 * columns added to the left. All the work happens in CalculateLayoutInputHorizontal; the other
 * layout passes do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class FunctionLayoutGroup : LayoutGroup
{
    public Vector2 Size;
    public float PaddingTop;

    private float m_defaultSpacing = 6f;
    private float m_mainUIHeight = 720f;
    protected FunctionLayoutGroup() { }

    protected override void Awake()
    {
        base.Awake();
        // The height stays 720 if GlobalObject has no MainUI when Awake runs.
        if (GlobalObject.Instance.MainUI != null)
        {
            RectTransform rectTransform = GlobalObject.Instance.MainUI.GetComponent<RectTransform>();
            m_mainUIHeight = rectTransform.rect.height;
        }
    }

    public override void CalculateLayoutInputHorizontal()
    {
        var viewHight = m_mainUIHeight - PaddingTop;
        // As many rows fit as leave at least 6 units between them, and the leftover height is
        // spread over the gaps: height 720 and Size.y 100 give 6 rows with spacing 24.
        var countPerColum = (int)((viewHight + m_defaultSpacing) / (Size.y + m_defaultSpacing));
        var spacing = (viewHight - (float)Size.y * countPerColum) / (countPerColum - 1);

        float x = 0;
        float y = 0;
        int j = 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            var rect = transform.GetChild(i) as RectTransform;
            if (rect && rect.gameObject.activeSelf)
            {
                x = -Size.x / 2 + (-Size.x - spacing) * (j / countPerColum);
                y = -Size.y / 2 + (-Size.y - spacing) * ((j % countPerColum) - 1);
                rect.anchoredPosition = new Vector2(x, y);
                j++;
            }
        }
    }

    public override void CalculateLayoutInputVertical()
    {
    }

    public override void SetLayoutHorizontal()
    {
    }

    public override void SetLayoutVertical()
    {
    }
}
