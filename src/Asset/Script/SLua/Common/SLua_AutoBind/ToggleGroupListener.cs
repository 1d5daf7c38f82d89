using UnityEngine;
using UnityEngine.UI;

// Listens to the toggles under its object (a toggle group's): the group callback gets the name of the toggle that turns
// on, the click function runs on every click of one of them.
[SLua.CustomLuaClass]
public class ToggleGroupListener : MonoBehaviour
{
    public delegate void ToggleGroupCallback(string name);
    public delegate void ToggleGroupClickFunc();

    private ToggleGroupCallback m_groupCallback;
    private ToggleGroupClickFunc m_groupClickFunc;

    void Start()
    {
        foreach (Toggle toggle in GetComponentsInChildren<Toggle>(true))
        {
            string toggleName = toggle.name;
            toggle.onValueChanged.AddListener((isOn) =>
            {
                if (isOn && m_groupCallback != null)
                {
                    m_groupCallback(toggleName);
                }
            });
            toggle.onClick.AddListener(() =>
            {
                if (m_groupClickFunc != null)
                {
                    m_groupClickFunc();
                }
            });
        }
    }

    public void SetGroupCallback(ToggleGroupCallback callback)
    {
        m_groupCallback = callback;
    }

    public void SetGroupClickFunc(ToggleGroupClickFunc func)
    {
        m_groupClickFunc = func;
    }
}
