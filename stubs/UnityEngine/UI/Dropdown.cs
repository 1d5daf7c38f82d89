// Stand-in for Unity's Dropdown (UnityEngine.UI): a list of options (text and/or sprite) and the index of the one chosen,
// kept within the list; the caption shows the chosen option, and a change fires onValueChanged. Clicked or submitted it
// shows its list — a copy of its template, named "Dropdown List", with one item (a copy of the template's Toggle) per
// option, the chosen one on; choosing an item sets the value and hides the list, as does a cancel.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Dropdown : Selectable, IPointerClickHandler, ISubmitHandler, ICancelHandler
    {
        public class OptionData
        {
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
            public OptionData(Sprite image) { this.image = image; }
            public OptionData(string text, Sprite image) { this.text = text; this.image = image; }

            public string text { get; set; }
            public Sprite image { get; set; }
        }

        public class DropdownEvent : UnityEvent<int> { }

        List<OptionData> m_Options = new List<OptionData>();
        DropdownEvent m_OnValueChanged = new DropdownEvent();
        int m_Value;
        GameObject m_List;

        protected Dropdown() { }

        internal override void OnCopied()
        {
            base.OnCopied();
            m_Options = new List<OptionData>(m_Options);
            m_OnValueChanged = new DropdownEvent();
            m_List = null;
        }

        public RectTransform template { get; set; }
        public Text captionText { get; set; }
        public Image captionImage { get; set; }
        public Text itemText { get; set; }
        public Image itemImage { get; set; }
        public List<OptionData> options { get { return m_Options; } set { m_Options = value ?? new List<OptionData>(); RefreshShownValue(); } }
        public DropdownEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }

        public int value { get { return m_Value; } set { Set(value, true); } }

        public void SetValueWithoutNotify(int input) { Set(input, false); }

        void Set(int input, bool sendCallback)
        {
            if (input == m_Value || m_Options.Count == 0) return;
            m_Value = System.Math.Max(0, System.Math.Min(input, m_Options.Count - 1));
            RefreshShownValue();
            if (sendCallback) m_OnValueChanged.Invoke(m_Value);
        }

        // The caption shows the chosen option's text and sprite (the image hidden when there is none).
        public void RefreshShownValue()
        {
            OptionData data = m_Options.Count > 0 ? m_Options[System.Math.Max(0, System.Math.Min(m_Value, m_Options.Count - 1))] : null;
            if (captionText != null) captionText.text = data != null && data.text != null ? data.text : "";
            if (captionImage != null)
            {
                captionImage.sprite = data != null ? data.image : null;
                captionImage.enabled = captionImage.sprite != null;
            }
        }

        public void AddOptions(List<OptionData> options) { m_Options.AddRange(options); RefreshShownValue(); }

        public void AddOptions(List<string> options)
        {
            foreach (string s in options) m_Options.Add(new OptionData(s));
            RefreshShownValue();
        }

        public void AddOptions(List<Sprite> options)
        {
            foreach (Sprite s in options) m_Options.Add(new OptionData(s));
            RefreshShownValue();
        }

        public void ClearOptions()
        {
            m_Options.Clear();
            m_Value = 0;
            RefreshShownValue();
        }

        public virtual void OnPointerClick(PointerEventData eventData) { Show(); }

        public virtual void OnSubmit(BaseEventData eventData) { Show(); }

        public virtual void OnCancel(BaseEventData eventData) { Hide(); }

        public void Show()
        {
            // A missing template makes Show return without a word, unlike Unity, whose Dropdown
            // logs an error that the template is not assigned.
            if (!IsActive() || !IsInteractable() || m_List != null || template == null) return;
            Toggle proto = (Toggle)template.GetComponentInChildren(typeof(Toggle), true);
            if (proto == null)
            {
                Debug.LogError("The dropdown template is not valid. The template must have a child GameObject with a Toggle component serving as the item.", template);
                return;
            }
            string textPath = PathBelow(proto.transform, itemText), imagePath = PathBelow(proto.transform, itemImage);
            string protoPath = PathBelow(template, proto);
            // The copy goes under the dropdown itself and is used as it is. There is no blocker
            // that hides it on a click outside, no fade-in, and no sizing or placing within the
            // canvas. Unity's Dropdown puts the list under the template's parent and does all of
            // these.
            m_List = (GameObject)Instantiate(template.gameObject, transform, false);
            m_List.name = "Dropdown List";
            m_List.SetActive(true);
            Transform item = Below(m_List.transform, protoPath);
            for (int i = 0; i < m_Options.Count; i++)
            {
                OptionData data = m_Options[i];
                GameObject go = (GameObject)Instantiate(item.gameObject, item.parent, false);
                go.name = "Item " + i + (data.text != null ? ": " + data.text : "");
                go.SetActive(true);
                Transform label = Below(go.transform, textPath);
                if (label != null) label.GetComponent<Text>().text = data.text;
                Transform icon = Below(go.transform, imagePath);
                if (icon != null) { Image img = icon.GetComponent<Image>(); img.sprite = data.image; img.enabled = data.image != null; }
                Toggle toggle = go.GetComponent<Toggle>();
                toggle.isOn = i == m_Value;
                int index = i;
                toggle.onValueChanged.AddListener(on => { value = index; Hide(); });
            }
            item.gameObject.SetActive(false);
        }

        public void Hide()
        {
            if (m_List == null) return;
            // The list goes at once, and the dropdown is not selected again; Unity's Hide fades
            // the list out over a short delay before destroying it, and then selects the dropdown.
            Destroy(m_List);
            m_List = null;
        }

        static Transform Below(Transform t, string path) { return path == null ? null : path.Length == 0 ? t : t.Find(path); }

        // The path from root down to c's object ("" for root itself); null when c is not under root.
        static string PathBelow(Transform root, Component c)
        {
            if (c == null) return null;
            string path = null;
            for (Transform t = c.transform; t != null; t = t.parent)
            {
                if (t == root) return path ?? "";
                path = path == null ? t.name : t.name + "/" + path;
            }
            return null;
        }
    }
}
