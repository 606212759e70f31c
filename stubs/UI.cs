// Stand-in for the Unity engine (UnityEngine, UnityEngine.Events, UnityEngine.UI):
// events, RectOffset and the uGUI widgets the scripts touch (values only, nothing is drawn).
using System.Collections.Generic;

namespace UnityEngine
{
    public class RectOffset
    {
        public RectOffset(int left, int right, int top, int bottom)
        {
            this.left = left; this.right = right; this.top = top; this.bottom = bottom;
        }

        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            if (call != null) listeners.Add(call);
        }

        public void RemoveAllListeners() { listeners.Clear(); }

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray()) call();
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Image : Graphic
    {
        private Sprite _override;

        public Sprite sprite { get; set; }

        // Falls back to sprite while no override is set.
        public Sprite overrideSprite
        {
            get { return _override ? _override : sprite; }
            set { _override = value; }
        }
    }

    public class Slider : MonoBehaviour
    {
        private float _min = 0f, _max = 1f, _value;

        public float minValue { get { return _min; } set { _min = value; this.value = _value; } }
        public float maxValue { get { return _max; } set { _max = value; this.value = _value; } }

        public float value
        {
            get { return _value; }
            // Setting value here only clamps it between the smaller and the larger bound. Unity's
            // Slider also fires onValueChanged, and this stub has no such event.
            set { _value = Mathf.Clamp(value, Mathf.Min(_min, _max), Mathf.Max(_min, _max)); }
        }
    }

    public class ScrollRect : MonoBehaviour
    {
        /// <summary>
        /// This is a plain stored number here. In Unity the position is computed from the content
        /// and the viewport, and setting it scrolls the content.
        /// </summary>
        public float verticalNormalizedPosition { get; set; }
    }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }

    public class LayoutGroup : MonoBehaviour
    {
        public RectOffset padding { get; set; } = new RectOffset(0, 0, 0, 0);
    }

    public class HorizontalLayoutGroup : LayoutGroup { }
}
