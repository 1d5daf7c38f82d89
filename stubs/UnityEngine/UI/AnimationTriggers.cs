// Stand-in for Unity's AnimationTriggers (UnityEngine.UI): the Animator triggers that a selectable sets for its states.
namespace UnityEngine.UI
{
    public class AnimationTriggers
    {
        public string normalTrigger { get; set; } = "Normal";
        public string highlightedTrigger { get; set; } = "Highlighted";
        public string pressedTrigger { get; set; } = "Pressed";
        public string selectedTrigger { get; set; } = "Selected";
        public string disabledTrigger { get; set; } = "Disabled";

        internal AnimationTriggers Copy() { return (AnimationTriggers)MemberwiseClone(); }
    }
}
