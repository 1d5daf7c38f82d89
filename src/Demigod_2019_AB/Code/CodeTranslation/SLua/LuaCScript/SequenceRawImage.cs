using UnityEngine;
using UnityEngine.UI;

// A RawImage whose texture is a sheet of Row × Col frames: it shows them in turn, row by row from the top left,
// Speed frames a second, and starts again after the last.
public class SequenceRawImage : RawImage
{
    public int Row = 1;
    public int Col = 1;
    public float Speed = 10f;

    float m_Frame;

    void Update()
    {
        int count = Row * Col;
        if (Row <= 0 || Col <= 0) return;
        m_Frame = Mathf.Repeat(m_Frame + Time.deltaTime * Speed, count);
        int index = Mathf.Min((int)m_Frame, count - 1);
        int row = index / Col, col = index % Col;
        uvRect = new Rect((float)col / Col, 1f - (float)(row + 1) / Row, 1f / Col, 1f / Row);
    }
}
