using UnityEngine;
using UnityEngine.UI;

// A tab of a tab bar: it sets and reads the Toggle on its own object, so that a script can switch tabs either as a user's
// click does (the toggle's listeners told) or quietly (only the state set, the listeners left untold).
[SLua.CustomLuaClass]
public class TabToggle : MonoBehaviour
{
    private Toggle m_toggle;

    private Toggle toggle
    {
        get
        {
            if (m_toggle == null)
            {
                m_toggle = GetComponent<Toggle>();
            }
            return m_toggle;
        }
    }

    public void SetIsOn(bool isOn)
    {
        SetIsOn(isOn, true);
    }

    public void SetIsOn(bool isOn, bool notify)
    {
        if (toggle == null)
        {
            return;
        }
        if (notify)
        {
            toggle.isOn = isOn;
        }
        else
        {
            toggle.SetIsOnWithoutNotify(isOn);
        }
    }

    public bool GetIsOn()
    {
        return toggle != null && toggle.isOn;
    }
}
