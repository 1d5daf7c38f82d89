/*
 * A UI panel that maps string ids to icon objects, each a Button plus an Image, with an optional
 * callback per icon. Awake registers existing children that have both components, using the
 * child's name as the key. The SetIconNode overloads reuse a registered entry or create, parent
 * and register a new child. Every button click goes through OnClick, which runs the icon's own
 * callback first and then the panel-wide callback. Ids therefore have to be unique: registering a
 * second entry under an existing key makes Dictionary.Add throw.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// 用于lua端生成实例，简单Icon面板
/// </summary>
[SLua.CustomLuaClass]
public class IconPanel : MonoBehaviour
{    
    //图片信息
    private class IconInfo
    {
        /// <summary>
        /// The GameObject that carries the Button and Image for this id.
        /// </summary>
        public GameObject iconObj;
        /// <summary>
        /// Stays null until one of the callback overloads or SetIconCallback sets it.
        /// </summary>
        public IconCallback callback;
    }

    /// <summary>
    /// Receives the id of the icon that was clicked.
    /// </summary>
    public delegate void IconCallback(string iconid);

    /// <summary>
    /// A single callback shared by every icon, run after the icon's own callback.
    /// </summary>
    private IconCallback m_panelCallback;
    //ICON图片资源组
    private Dictionary<string, IconInfo> m_iconInfos = new Dictionary<string, IconInfo>();

    /// <summary>
    /// Only children that have both a Button and an Image are registered. Two such children with
    /// the same name make Add throw.
    /// </summary>
    void Awake()
    {            
        int nChild = transform.childCount;
        for(int i =0; i< nChild; ++ i)
        {
            Transform childTran = transform.GetChild(i);
            Button childbutton = childTran.GetComponent<Button>();
            Image childImage = childTran.GetComponent<Image>();
            if(childbutton != null && childImage != null)
            {
                IconInfo info = new IconInfo();
                info.iconObj = childTran.gameObject;
                m_iconInfos.Add(childTran.name, info);
                // childTran is declared inside the loop, so each listener captures its own child's
                // name.
                childbutton.onClick.AddListener(()=>{ OnClick(childTran.name); });
            }
        }
    }

    /// <summary>
    /// An unknown id returns with no change. Otherwise the first child of the icon is used as an
    /// overlay Image. The child is created on the first call, with x fixed at 0 and only pos.y
    /// applied. The size is set only at creation, so later calls change just the sprite.
    /// </summary>
    public void SetIconChildNode(string id, Sprite icoChildsprite ,Vector2 pos, Vector2 size)
    {
        IconInfo info = null;
        Image childImage = null;
        if (m_iconInfos.ContainsKey(id))
        {
            info = m_iconInfos[id];
            info.iconObj.gameObject.SetActive(true);
        }
        if (info == null)
        {
            return;
        }
        if (info.iconObj.transform.childCount <= 0)
        {
            GameObject childObj = new GameObject();
            childObj.name = id + "_Text";
            childObj.transform.SetParent(info.iconObj.transform);
            childObj.transform.localPosition = new Vector3(0, pos.y, 0);
            childImage = childObj.AddComponent<Image>();
            // Adding an Image gives the new object a RectTransform, so this lookup finds one.
            childObj.transform.GetComponent<RectTransform>().sizeDelta = size;
            // The overlay ignores raycasts, so clicks still reach the icon's Button.
            childImage.raycastTarget = false;
        }
        else {
            childImage = info.iconObj.transform.GetChild(0).GetComponent<Image>();
        }
        childImage.sprite = icoChildsprite;
    }
    
    //添加一个图片点
    public void SetIconNode(string id, Sprite sprite)
    {
        IconInfo info = null;
        Button button = null;
        Image image = null;
        if (m_iconInfos.ContainsKey(id))
        {
            info = m_iconInfos[id];
            info.iconObj.SetActive(true);
            button = info.iconObj.GetComponent<Button>();
            image = info.iconObj.GetComponent<Image>();
        }
        else {
            info = new IconInfo();
            info.iconObj = new GameObject();
            info.iconObj.name = id;
            info.iconObj.transform.SetParent(transform);
            button = info.iconObj.gameObject.AddComponent<Button>();
            image = info.iconObj.gameObject.AddComponent<Image>();
            button.onClick.AddListener(() => { OnClick(id); });
            m_iconInfos.Add(id, info);
        }                    
        image.sprite = sprite;
    }

    //添加一个图片点使用自定义的位置和大小
    public void SetIconNode(string id, Sprite sprite, float x, float y ,float width, float height)
    {
        IconInfo info = null;
        Button button = null;
        Image image = null;
        if (m_iconInfos.ContainsKey(id))
        {
            info = m_iconInfos[id];
            info.iconObj.gameObject.SetActive(true);
            button = info.iconObj.GetComponent<Button>();
            image = info.iconObj.GetComponent<Image>();
        }
        else {
            info = new IconInfo();
            info.iconObj = new GameObject();
            info.iconObj.name = id;
            info.iconObj.transform.SetParent(transform);
            button = info.iconObj.gameObject.AddComponent<Button>();
            image = info.iconObj.gameObject.AddComponent<Image>();
            button.onClick.AddListener(() => { OnClick(id); });
            m_iconInfos.Add(id, info);
        }            
        image.sprite = sprite;

        RectTransform rectTransform = info.iconObj.GetComponent<RectTransform>();
        rectTransform.sizeDelta = new Vector2(width, height);
        rectTransform.anchoredPosition = new Vector2(x, y);
        rectTransform.localScale = new Vector3(1, 1, 1);
    }

    //添加一个图片点
    public void SetIconNode(string id, Sprite sprite, IconCallback callback)
    {
        IconInfo info = null;
        Button button = null;
        Image image = null;
        if (m_iconInfos.ContainsKey(id))
        {
            info = m_iconInfos[id];
            info.iconObj.gameObject.SetActive(true);
            button = info.iconObj.GetComponent<Button>();
            image = info.iconObj.GetComponent<Image>();
        }
        else
        {
            info = new IconInfo();
            info.iconObj = new GameObject();
            info.iconObj.name = id;
            info.iconObj.transform.SetParent(transform);
            button = info.iconObj.gameObject.AddComponent<Button>();
            image = info.iconObj.gameObject.AddComponent<Image>();
            button.onClick.AddListener(() => { OnClick(id); });
            m_iconInfos.Add(id, info);
        }
        image.sprite = sprite;
        info.callback = callback;
    }

    //添加一个图片点使用自定义的位置和大小
    public void SetIconNode(string id, Sprite sprite, float x, float y, float width, float height, IconCallback callback)
    {
        IconInfo info = null;
        Button button = null;
        Image image = null;
        if (m_iconInfos.ContainsKey(id))
        {
            info = m_iconInfos[id];
            info.iconObj.gameObject.SetActive(true);
            button = info.iconObj.GetComponent<Button>();
            image = info.iconObj.GetComponent<Image>();
        }
        else
        {
            info = new IconInfo();
            info.iconObj = new GameObject();
            info.iconObj.name = id;
            info.iconObj.transform.SetParent(transform);
            button = info.iconObj.gameObject.AddComponent<Button>();
            image = info.iconObj.gameObject.AddComponent<Image>();
            button.onClick.AddListener(() => { OnClick(id); });
            m_iconInfos.Add(id, info);
        }
        image.sprite = sprite;

        RectTransform rectTransform = info.iconObj.GetComponent<RectTransform>();
        rectTransform.sizeDelta = new Vector2(width, height);
        rectTransform.anchoredPosition = new Vector2(x, y);
        info.callback = callback;
    }

    //设置Icon的Callback
    public void SetIconCallback(string id, IconCallback callback)
    {
        if (m_iconInfos.ContainsKey(id))
        {
            IconInfo info = m_iconInfos[id];
            info.callback = callback;
           
        }
    }

    //设置Icon的大小
    public void SetIconSize(string id, float width, float height)
    {
        if (m_iconInfos.ContainsKey(id))
        {
            IconInfo info = m_iconInfos[id];            
            RectTransform rectTransform = info.iconObj.GetComponent<RectTransform>();
            rectTransform.sizeDelta = new Vector2(width, height);            
        }
    }

    //设置Icon的位置
    public void SetIconPosition(string id, float x, float y)
    {
        if (m_iconInfos.ContainsKey(id))
        {
            IconInfo info = m_iconInfos[id];
            RectTransform rectTransform = info.iconObj.GetComponent<RectTransform>();
            rectTransform.anchoredPosition = new Vector2(x, y);
        }
    }

    /// <summary>
    /// Replaces any earlier panel callback; null disables it.
    /// </summary>
    public void SetPanelCallback(IconCallback callback)
    {
        m_panelCallback = callback;
    }
    
    //图标点击
    public void OnClick(string id)
    {        
        if (m_iconInfos[id].callback != null)
        {
            m_iconInfos[id].callback(id);
        }

        if (m_panelCallback != null)
        {
            m_panelCallback(id);
        }
    }
}
