/*
 * Shows queued strings as rising, fading text on a fixed pool of copies of the child named Item.
 * PlayFloatText only queues. After InitFloatText, Update releases at most one string per interval
 * to the next copy in turn, and a copy that is still animating restarts with the new text.
 * SetMaxNum caps the queue by dropping the oldest entries.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

using TMPro;
using UnityEngine.UI;

[SLua.CustomLuaClass]
public class FloatText : MonoBehaviour
{
    private class FloatTextObj
    {
        public RectTransform rect;
        public TextMeshProUGUI text;

        private Tweener twnRect;
        private Tweener twnFade;
        public void Play(string str)
        {
            if (text != null)
            {
                if (twnRect != null)
                {
                    twnRect.Kill();
                }
                if (twnFade != null)
                {
                    twnFade.Kill();
                }
                // Each play resets the copy to its origin at full alpha; it rises 100 units over
                // 1.25 s and fades out during the last 0.25 s.
                rect.anchoredPosition3D = new Vector3(0f, 0f, 0f);
                text.color = new Color(text.color.r, text.color.g, text.color.b, 1f);
                twnFade = text.DOFade(0f, 0.25f).SetDelay(1f);
                twnRect = rect.DOAnchorPos3D(new Vector3(0, 100, 0), 1.25f);
                text.text = str;
            }
        }
    }

    private int _floatTextNum;
    private int _currentIndex = 0;
    private float _interval;
    private float _currentTime;
    private bool _init = false;
    private List<FloatTextObj> _floatTextList = new List<FloatTextObj>();
    private Queue<string> _floatTextSeq = new Queue<string>();

    /// <summary>
    /// A value of -1 or 0 leaves the queue unbounded.
    /// </summary>
    private int _floatTextSeqMaxNum = -1;
    public void SetMaxNum(int num)
    {
        _floatTextSeqMaxNum = num;
    }

    public void InitFloatText(int num,float interval)
    {
        _interval = interval;
        _floatTextNum = num;

        Transform trans = transform.Find("Item");
        for (int i = 0; i < _floatTextNum; ++i)
        {
            GameObject go = GameObject.Instantiate(trans.gameObject, trans.parent);
            FloatTextObj obj = new FloatTextObj();
            obj.rect = go.GetComponent<RectTransform>();
            obj.text = go.GetComponent<TextMeshProUGUI>();
            obj.text.text = string.Empty;
            _floatTextList.Add(obj);
        }
        // The template is hidden and only its copies are shown.
        trans.gameObject.SetActive(false);
        _init = true;
    }

    public void PlayFloatText(string str)
    {
        if (_floatTextSeqMaxNum > 0)
        {
            // With a cap of 3 and three strings waiting, the oldest is dropped before the new one
            // is added.
            if (_floatTextSeq.Count + 1 > _floatTextSeqMaxNum)
            {
                _floatTextSeq.Dequeue();
            }
        }
        _floatTextSeq.Enqueue(str);
    }

    public void ClearQueue()
    {
        _floatTextSeq.Clear();
    }

    private void PlaySeq()
    {
        if (_floatTextSeq.Count > 0)
        {
            var str = _floatTextSeq.Dequeue();
            if (_currentIndex >= _floatTextList.Count)
            {
                _currentIndex = 0;
            }
            FloatTextObj obj = _floatTextList[_currentIndex++];
            obj.Play(str);
        }
    }

    void Update()
    {
        if (_init)
        {
            // Strings queued before InitFloatText wait until it has run.
            if (_currentTime >= _interval)
            {
                // Subtracting keeps the remainder, so the timing does not drift, but a long frame
                // still plays only one string.
                _currentTime -= _interval;
                PlaySeq();
            }
            _currentTime += Time.deltaTime;
        }
    }
}
