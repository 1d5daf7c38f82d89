// Stand-in for Unity's FontUpdateTracker (UnityEngine.UI): the enabled Texts of each font, told when the font's texture
// is rebuilt. The stand-in's fonts keep no texture, so that never happens; the tracker keeps who is tracked.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public static class FontUpdateTracker
    {
        static readonly Dictionary<Font, HashSet<Text>> m_Tracked = new Dictionary<Font, HashSet<Text>>();

        public static void TrackText(Text t)
        {
            if (t == null || t.font == null) return;
            if (!m_Tracked.TryGetValue(t.font, out HashSet<Text> texts)) m_Tracked[t.font] = texts = new HashSet<Text>();
            texts.Add(t);
        }

        public static void UntrackText(Text t)
        {
            if ((object)t == null || t.font == null || !m_Tracked.TryGetValue(t.font, out HashSet<Text> texts)) return;
            texts.Remove(t);
            if (texts.Count == 0) m_Tracked.Remove(t.font);
        }
    }
}
