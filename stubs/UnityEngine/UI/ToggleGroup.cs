// Stand-in for Unity's ToggleGroup (UnityEngine.UI): the toggles that are in it (enabled, with it as their group); at most
// one of them on, and, unless it allows switching off, one always on — it turns the first on when it starts with none.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ToggleGroup : UIBehaviour
    {
        List<Toggle> m_Toggles = new List<Toggle>();

        protected ToggleGroup() { }

        // A copy's toggles join it as they are enabled.
        internal override void OnCopied()
        {
            base.OnCopied();
            m_Toggles = new List<Toggle>();
        }

        public bool allowSwitchOff { get; set; }

        protected override void Start() { EnsureValidState(); }

        protected override void OnEnable() { EnsureValidState(); }

        // Turns every other toggle of the group off.
        public void NotifyToggleOn(Toggle toggle, bool sendCallback = true)
        {
            if (toggle == null || !m_Toggles.Contains(toggle))
                throw new ArgumentException(string.Format("Toggle {0} is not part of ToggleGroup {1}", toggle, this));
            foreach (Toggle t in m_Toggles.ToArray())
            {
                if (t == toggle) continue;
                if (sendCallback) t.isOn = false;
                else t.SetIsOnWithoutNotify(false);
            }
        }

        public void UnregisterToggle(Toggle toggle) { m_Toggles.Remove(toggle); }

        public void RegisterToggle(Toggle toggle) { if (!m_Toggles.Contains(toggle)) m_Toggles.Add(toggle); }

        public bool AnyTogglesOn() { return m_Toggles.Exists(t => t.isOn); }

        public IEnumerable<Toggle> ActiveToggles() { return m_Toggles.Where(t => t.isOn).ToList(); }

        public void SetAllTogglesOff(bool sendCallback = true)
        {
            bool allow = allowSwitchOff;
            allowSwitchOff = true;
            foreach (Toggle t in m_Toggles.ToArray())
            {
                if (sendCallback) t.isOn = false;
                else t.SetIsOnWithoutNotify(false);
            }
            allowSwitchOff = allow;
        }

        // One on when switching off is not allowed, and never more than one.
        public void EnsureValidState()
        {
            if (!allowSwitchOff && !AnyTogglesOn() && m_Toggles.Count != 0) m_Toggles[0].isOn = true;
            List<Toggle> on = m_Toggles.Where(t => t.isOn).ToList();
            for (int i = 1; i < on.Count; i++) on[i].isOn = false;
        }
    }
}
