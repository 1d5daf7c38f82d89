// Stand-in for Unity's Input (UnityEngine): the legacy input of a desktop player — keys and mouse buttons, the mouse, touches,
// and the default Input Manager's axes and buttons. At rest (nothing pressed, no touches) unless StandIn presses keys, moves the
// mouse or sets touches; what it is told shows from the next frame on, as Unity reads input at a frame's start.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public static class Input
    {
        // The frame in which each key last went down / up (0: never).
        static readonly Dictionary<KeyCode, int> s_Down = new Dictionary<KeyCode, int>();
        static readonly Dictionary<KeyCode, int> s_Up = new Dictionary<KeyCode, int>();
        static Touch[] s_Touches = new Touch[0];
        static Vector3 s_MousePosition;
        static Vector3 s_MouseDelta;
        static int s_MouseMoveFrame;
        static Dictionary<string, KeyCode> s_Names;
        static readonly Gyroscope s_Gyro = new Gyroscope();
        static readonly Compass s_Compass = new Compass();

        // The default Input Manager: each axis's negative and positive keys; a button is an axis read as pressed or not.
        static readonly Dictionary<string, KeyCode[][]> s_Axes = new Dictionary<string, KeyCode[][]>
        {
            { "Horizontal", new[] { new[] { KeyCode.LeftArrow, KeyCode.A }, new[] { KeyCode.RightArrow, KeyCode.D } } },
            { "Vertical", new[] { new[] { KeyCode.DownArrow, KeyCode.S }, new[] { KeyCode.UpArrow, KeyCode.W } } },
            { "Fire1", new[] { new KeyCode[0], new[] { KeyCode.LeftControl, KeyCode.Mouse0 } } },
            { "Fire2", new[] { new KeyCode[0], new[] { KeyCode.LeftAlt, KeyCode.Mouse1 } } },
            { "Fire3", new[] { new KeyCode[0], new[] { KeyCode.LeftShift, KeyCode.Mouse2 } } },
            { "Jump", new[] { new KeyCode[0], new[] { KeyCode.Space } } },
            { "Submit", new[] { new KeyCode[0], new[] { KeyCode.Return, KeyCode.KeypadEnter, KeyCode.Space } } },
            { "Cancel", new[] { new KeyCode[0], new[] { KeyCode.Escape } } },
            { "Mouse X", new[] { new KeyCode[0], new KeyCode[0] } },
            { "Mouse Y", new[] { new KeyCode[0], new KeyCode[0] } },
            { "Mouse ScrollWheel", new[] { new KeyCode[0], new KeyCode[0] } },
        };

        static int Frame(Dictionary<KeyCode, int> frames, KeyCode key) { return frames.TryGetValue(key, out int f) ? f : 0; }

        // Held in that frame: it went down then or before, and has not gone up since.
        static bool HeldIn(KeyCode key, int frame)
        {
            int down = Frame(s_Down, key), up = Frame(s_Up, key);
            return down != 0 && down <= frame && (up < down || up > frame);
        }

        public static bool GetKey(KeyCode key) { return HeldIn(key, Time.frameCount); }

        public static bool GetKeyDown(KeyCode key) { return Frame(s_Down, key) == Time.frameCount; }
        public static bool GetKeyUp(KeyCode key) { return Frame(s_Up, key) == Time.frameCount; }
        public static bool GetKey(string name) { return GetKey(KeyNamed(name)); }
        public static bool GetKeyDown(string name) { return GetKeyDown(KeyNamed(name)); }
        public static bool GetKeyUp(string name) { return GetKeyUp(KeyNamed(name)); }

        public static bool GetMouseButton(int button) { return GetKey(MouseKey(button)); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(MouseKey(button)); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(MouseKey(button)); }

        static KeyCode MouseKey(int button)
        {
            if (button < 0 || button > 6) throw new ArgumentException("Invalid mouse button index " + button);
            return KeyCode.Mouse0 + button;
        }

        public static bool anyKey
        {
            get { foreach (KeyCode key in s_Down.Keys) if (GetKey(key)) return true; return false; }
        }

        public static bool anyKeyDown { get { return s_Down.ContainsValue(Time.frameCount); } }

        // The characters of the printable keys that went down this frame (capitals while a shift key is held).
        public static string inputString
        {
            get
            {
                bool shift = GetKey(KeyCode.LeftShift) || GetKey(KeyCode.RightShift);
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<KeyCode, int> d in s_Down)
                {
                    if (d.Value != Time.frameCount) continue;
                    int c = (int)d.Key;
                    if (c >= 32 && c < 127) sb.Append(shift ? char.ToUpperInvariant((char)c) : (char)c);
                    else if (d.Key == KeyCode.Return || d.Key == KeyCode.KeypadEnter) sb.Append('\n');
                    else if (d.Key == KeyCode.Backspace) sb.Append('\b');
                }
                return sb.ToString();
            }
        }

        static KeyCode[][] Axis(string name)
        {
            if (name != null && s_Axes.TryGetValue(name, out KeyCode[][] keys)) return keys;
            throw new ArgumentException("Input Axis " + name + " is not setup.\n To change the input settings use: Edit -> Settings -> Input");
        }

        static bool Any(KeyCode[] keys, Func<KeyCode, bool> test) { foreach (KeyCode k in keys) if (test(k)) return true; return false; }

        // -1, 0 or 1 from the axis's keys; the mouse axes give the mouse's move this frame (sensitivity 0.1) and the scroll.
        public static float GetAxisRaw(string axisName)
        {
            KeyCode[][] keys = Axis(axisName);
            bool moved = s_MouseMoveFrame == Time.frameCount;
            if (axisName == "Mouse X") return moved ? s_MouseDelta.x * 0.1f : 0f;
            if (axisName == "Mouse Y") return moved ? s_MouseDelta.y * 0.1f : 0f;
            if (axisName == "Mouse ScrollWheel") return mouseScrollDelta.y * 0.1f;
            return (Any(keys[1], GetKey) ? 1f : 0f) - (Any(keys[0], GetKey) ? 1f : 0f);
        }

        // The stand-in does not smooth axes: GetAxis is the raw value.
        public static float GetAxis(string axisName) { return GetAxisRaw(axisName); }

        public static bool GetButton(string buttonName) { KeyCode[][] k = Axis(buttonName); return Any(k[0], GetKey) || Any(k[1], GetKey); }
        public static bool GetButtonDown(string buttonName) { KeyCode[][] k = Axis(buttonName); return Any(k[0], GetKeyDown) || Any(k[1], GetKeyDown); }
        public static bool GetButtonUp(string buttonName) { KeyCode[][] k = Axis(buttonName); return Any(k[0], GetKeyUp) || Any(k[1], GetKeyUp); }

        // Everything is released, with no key going up.
        public static void ResetInputAxes()
        {
            s_Down.Clear();
            s_Up.Clear();
            s_MouseMoveFrame = 0;
        }

        /// <summary>
        /// Always empty in this stub, whereas Unity lists a name for each connected joystick.
        /// </summary>
        public static string[] GetJoystickNames() { return new string[0]; }

        public static Vector3 mousePosition { get { return s_MousePosition; } }
        /// <summary>
        /// Always zero in this stub, so the wheel never turns and GetAxisRaw("Mouse ScrollWheel")
        /// always reads 0; Unity reports the wheel's scroll this frame.
        /// </summary>
        public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }
        /// <summary>
        /// Fixed at true in this stub; Unity reports whether a mouse is actually detected.
        /// </summary>
        public static bool mousePresent { get { return true; } }
        public static bool simulateMouseWithTouches { get; set; } = true;

        public static int touchCount { get { return s_Touches.Length; } }
        public static Touch[] touches { get { return (Touch[])s_Touches.Clone(); } }

        public static Touch GetTouch(int index)
        {
            if (index < 0 || index >= s_Touches.Length) throw new ArgumentException("Index out of bounds.");
            return s_Touches[index];
        }

        /// <summary>
        /// Fixed at false in this stub, even while touches set through SetTouches are present;
        /// Unity returns true on devices that support touch.
        /// </summary>
        public static bool touchSupported { get { return false; } }
        public static bool touchPressureSupported { get { return false; } }
        public static bool stylusTouchSupported { get { return false; } }
        public static bool multiTouchEnabled { get; set; } = true;

        /// <summary>
        /// Fixed at zero in this stub, and there are never any acceleration events; on a device
        /// with an accelerometer, Unity reports its readings.
        /// </summary>
        public static Vector3 acceleration { get { return Vector3.zero; } }
        public static AccelerationEvent[] accelerationEvents { get { return new AccelerationEvent[0]; } }
        public static int accelerationEventCount { get { return 0; } }
        public static AccelerationEvent GetAccelerationEvent(int index) { throw new ArgumentException("Index out of bounds."); }
        public static bool compensateSensors { get; set; } = true;
        public static Gyroscope gyro { get { return s_Gyro; } }
        public static Compass compass { get { return s_Compass; } }
        /// <summary>
        /// Always Unknown in this stub, whereas Unity reports the orientation of a handheld device.
        /// </summary>
        public static DeviceOrientation deviceOrientation { get { return DeviceOrientation.Unknown; } }

        public static IMECompositionMode imeCompositionMode { get; set; }
        /// <summary>
        /// Always empty in this stub, and imeIsSelected is always false; Unity reports the IME's
        /// pending text and whether an IME is active.
        /// </summary>
        public static string compositionString { get { return ""; } }
        public static bool imeIsSelected { get { return false; } }
        public static Vector2 compositionCursorPos { get; set; }
        public static bool backButtonLeavesApp { get; set; }

        // ---- what StandIn tells it ----

        internal static void SetKey(KeyCode key, bool down)
        {
            int next = Time.frameCount + 1;
            if (down != HeldIn(key, next)) (down ? s_Down : s_Up)[key] = next;
        }

        internal static void SetMousePosition(Vector3 position)
        {
            s_MouseDelta = position - s_MousePosition;
            s_MousePosition = position;
            s_MouseMoveFrame = Time.frameCount + 1;
        }

        internal static void SetTouches(Touch[] touches) { s_Touches = touches == null ? new Touch[0] : (Touch[])touches.Clone(); }

        internal static void Reset()
        {
            ResetInputAxes();
            s_Touches = new Touch[0];
            s_MousePosition = Vector3.zero;
            simulateMouseWithTouches = multiTouchEnabled = compensateSensors = true;
            imeCompositionMode = IMECompositionMode.Auto;
            compositionCursorPos = Vector2.zero;
            backButtonLeavesApp = false;
        }

        // ---- key names, as the Input Manager writes them ("a", "1", "[1]", "f1", "space", "left shift", "up", "mouse 0") ----

        static KeyCode KeyNamed(string name)
        {
            if (s_Names == null)
            {
                Dictionary<string, KeyCode> names = new Dictionary<string, KeyCode>();
                foreach (KeyCode key in Enum.GetValues(typeof(KeyCode)))
                    if (!names.ContainsKey(KeyName(key))) names[KeyName(key)] = key;
                s_Names = names;
            }
            if (name != null && s_Names.TryGetValue(name, out KeyCode found)) return found;
            throw new ArgumentException("Input Key named: " + name + " is unknown");
        }

        static string KeyName(KeyCode key)
        {
            int c = (int)key;
            if (key == KeyCode.Space) return "space";
            if (c > 32 && c < 127) return ((char)c).ToString();
            if (key >= KeyCode.Keypad0 && key <= KeyCode.Keypad9) return "[" + (c - (int)KeyCode.Keypad0) + "]";
            switch (key)
            {
                case KeyCode.KeypadPeriod: return "[.]";
                case KeyCode.KeypadDivide: return "[/]";
                case KeyCode.KeypadMultiply: return "[*]";
                case KeyCode.KeypadMinus: return "[-]";
                case KeyCode.KeypadPlus: return "[+]";
                case KeyCode.KeypadEnter: return "enter";
                case KeyCode.KeypadEquals: return "equals";
            }
            // The enum's name in lower-case words: "LeftShift" -> "left shift", "Joystick1Button0" -> "joystick 1 button 0", "F1" -> "f1".
            string s = key.ToString();
            StringBuilder sb = new StringBuilder();
            int wordStart = 0;
            for (int i = 0; i < s.Length; i++)
            {
                bool upper = char.IsUpper(s[i]), digitAfterWord = char.IsDigit(s[i]) && i > 0 && char.IsLetter(s[i - 1]) && i - wordStart > 1;
                if (i > 0 && (upper || digitAfterWord)) { sb.Append(' '); wordStart = i; }
                sb.Append(char.ToLowerInvariant(s[i]));
            }
            string n = sb.ToString().Replace(" control", " ctrl").Replace(" command", " cmd").Replace(" apple", " cmd");
            return n.EndsWith(" arrow") ? n.Substring(0, n.Length - 6) : n;
        }
    }
}
