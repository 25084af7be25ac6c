// Stand-in for the Unity engine (UnityEngine): Input with no device attached (no touch, key or mouse is ever down), Touch, KeyCode and the on-screen keyboard.
namespace UnityEngine
{
    public enum KeyCode
    {
        Return = 13,
        KeypadEnter = 271
    }

    public struct Touch
    {
        public Vector2 position { get; set; }

        public Vector2 deltaPosition { get; set; }
    }

    public static class Input
    {
        public static int touchCount { get { return 0; } }

        public static bool touchSupported { get { return false; } }

        public static bool multiTouchEnabled { get; set; } = true;

        public static Vector3 mousePosition { get { return Vector3.zero; } }

        public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }

        public static Touch GetTouch(int index) { throw new System.ArgumentException("Index out of bounds."); }

        public static bool GetKeyDown(KeyCode key) { return false; }

        public static bool GetKeyUp(KeyCode key) { return false; }

        public static bool GetMouseButton(int button) { return false; }
    }

    public enum TouchScreenKeyboardType
    {
        Default = 0
    }

    // Never opened here; kept so InputField code can test it.
    public class TouchScreenKeyboard
    {
        public bool done { get { return false; } }

        public bool wasCanceled { get { return false; } }
    }
}
