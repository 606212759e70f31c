// Stand-in for the Unity engine (UnityEngine): touches, keys and the screen size.
// The host (see Engine) queues the input of the next frame; it is cleared when that frame ends.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode { None, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z }

    public struct Touch
    {
        public int fingerId { get; set; }
        public TouchPhase phase { get; set; }
        public Vector2 position { get; set; }
    }

    public static class Input
    {
        private static List<Touch> touches = new List<Touch>();
        private static List<Touch> nextTouches = new List<Touch>();
        private static HashSet<KeyCode> keys = new HashSet<KeyCode>();
        private static HashSet<KeyCode> nextKeys = new HashSet<KeyCode>();

        public static int touchCount { get { return touches.Count; } }

        public static Touch GetTouch(int index) { return touches[index]; }

        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }

        // Host side: the touches of the next frame (replacing any queued before).
        public static void SetTouches(params Touch[] touches)
        {
            nextTouches = new List<Touch>(touches ?? new Touch[0]);
        }

        // Host side: the key goes down in the next frame.
        public static void PressKey(KeyCode key) { nextKeys.Add(key); }

        internal static void BeginFrame()
        {
            touches = nextTouches;
            keys = nextKeys;
            nextTouches = new List<Touch>();
            nextKeys = new HashSet<KeyCode>();
        }

        internal static void EndFrame()
        {
            touches = new List<Touch>();
            keys = new HashSet<KeyCode>();
        }

        internal static void Clear()
        {
            EndFrame();
            nextTouches = new List<Touch>();
            nextKeys = new HashSet<KeyCode>();
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }
}
