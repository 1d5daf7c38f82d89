// Stand-in for Unity's GridLayoutGroup (UnityEngine.UI): lays its children out in cells of one size, spacing apart,
// filling rows (or columns) from the start corner; the columns or rows are fixed by the constraint, else as many as fit.
using System;

namespace UnityEngine.UI
{
    public class GridLayoutGroup : LayoutGroup
    {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }

        Corner m_StartCorner = Corner.UpperLeft;
        Axis m_StartAxis = Axis.Horizontal;
        Vector2 m_CellSize = new Vector2(100f, 100f);
        Vector2 m_Spacing = Vector2.zero;
        Constraint m_Constraint = Constraint.Flexible;
        int m_ConstraintCount = 2;

        protected GridLayoutGroup() { }

        public Corner startCorner { get { return m_StartCorner; } set { SetProperty(ref m_StartCorner, value); } }
        public Axis startAxis { get { return m_StartAxis; } set { SetProperty(ref m_StartAxis, value); } }
        public Vector2 cellSize { get { return m_CellSize; } set { SetProperty(ref m_CellSize, value); } }
        public Vector2 spacing { get { return m_Spacing; } set { SetProperty(ref m_Spacing, value); } }
        public Constraint constraint { get { return m_Constraint; } set { SetProperty(ref m_Constraint, value); } }

        // At least 1.
        public int constraintCount { get { return m_ConstraintCount; } set { SetProperty(ref m_ConstraintCount, Math.Max(1, value)); } }

        int Count { get { return rectChildren.Count; } }

        // How many cells of that size (and spacing) fit in the room along the axis; at least 1.
        int Fitting(float room, int axis)
        {
            float step = m_CellSize[axis] + m_Spacing[axis];
            return step <= 0f ? int.MaxValue : Math.Max(1, (int)Math.Floor((room + m_Spacing[axis] + 0.001f) / step));
        }

        float Span(int cells, int axis) { return (m_CellSize[axis] + m_Spacing[axis]) * cells - m_Spacing[axis]; }

        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            int min, preferred;
            if (m_Constraint == Constraint.FixedColumnCount) min = preferred = m_ConstraintCount;
            else if (m_Constraint == Constraint.FixedRowCount) min = preferred = (int)Math.Ceiling(Count / (float)m_ConstraintCount - 0.001f);
            else { min = 1; preferred = (int)Math.Ceiling(Math.Sqrt(Count)); }
            SetLayoutInputForAxis(padding.horizontal + Span(min, 0), padding.horizontal + Span(preferred, 0), -1f, 0);
        }

        public override void CalculateLayoutInputVertical()
        {
            int rows;
            if (m_Constraint == Constraint.FixedColumnCount) rows = (int)Math.Ceiling(Count / (float)m_ConstraintCount - 0.001f);
            else if (m_Constraint == Constraint.FixedRowCount) rows = m_ConstraintCount;
            else rows = (int)Math.Ceiling(Count / (float)Fitting(rectTransform.rect.width - padding.horizontal, 0));
            float space = padding.vertical + Span(rows, 1);
            SetLayoutInputForAxis(space, space, -1f, 1);
        }

        // Horizontally each child is anchored top left with the cell's size; vertically all are placed in their cells.
        public override void SetLayoutHorizontal()
        {
            foreach (RectTransform rect in rectChildren)
            {
                rect.anchorMin = new Vector2(0f, 1f);
                rect.anchorMax = new Vector2(0f, 1f);
                rect.sizeDelta = m_CellSize;
            }
        }

        public override void SetLayoutVertical()
        {
            int countX, countY;
            if (m_Constraint == Constraint.FixedColumnCount)
            {
                countX = m_ConstraintCount;
                countY = Count > countX ? (Count + countX - 1) / countX : 1;
            }
            else if (m_Constraint == Constraint.FixedRowCount)
            {
                countY = m_ConstraintCount;
                countX = Count > countY ? (Count + countY - 1) / countY : 1;
            }
            else
            {
                countX = Fitting(rectTransform.rect.width - padding.horizontal, 0);
                countY = Fitting(rectTransform.rect.height - padding.vertical, 1);
            }
            bool horizontal = m_StartAxis == Axis.Horizontal;
            int perLine = horizontal ? countX : countY;
            int lines = (int)Math.Ceiling(Count / (float)perLine);
            int usedX = horizontal ? Math.Clamp(countX, 1, Math.Max(1, Count)) : Math.Clamp(countX, 1, Math.Max(1, lines));
            int usedY = horizontal ? Math.Clamp(countY, 1, Math.Max(1, lines)) : Math.Clamp(countY, 1, Math.Max(1, Count));
            float startX = GetStartOffset(0, usedX * m_CellSize.x + (usedX - 1) * m_Spacing.x);
            float startY = GetStartOffset(1, usedY * m_CellSize.y + (usedY - 1) * m_Spacing.y);
            for (int i = 0; i < Count; i++)
            {
                int x = horizontal ? i % perLine : i / perLine, y = horizontal ? i / perLine : i % perLine;
                if ((int)m_StartCorner % 2 == 1) x = usedX - 1 - x;
                if ((int)m_StartCorner / 2 == 1) y = usedY - 1 - y;
                SetChildAlongAxis(rectChildren[i], 0, startX + (m_CellSize.x + m_Spacing.x) * x, m_CellSize.x);
                SetChildAlongAxis(rectChildren[i], 1, startY + (m_CellSize.y + m_Spacing.y) * y, m_CellSize.y);
            }
        }
    }
}
