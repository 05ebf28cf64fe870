// Stand-in for the engine's UI: Text, Image, Button, InputField and Slider are plain objects that
// hold their values and call their events; nothing is drawn. The other UI classes only exist.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }
    public class Text : Graphic
    {
        public string text = "";
    }
    public class Image : Graphic
    {
        public Sprite sprite;
    }
    public class RawImage : Graphic { }

    [Serializable]
    public struct ColorBlock
    {
        /// <summary>
        /// Every field is left at zero here, unlike Unity's defaultColorBlock, which sets white
        /// normal color, lighter highlighted and pressed tints, a color multiplier of 1 and a fade
        /// duration of 0.1.
        /// </summary>
        public static ColorBlock defaultColorBlock => new ColorBlock();
    }

    public class Selectable : Behaviour
    {
        public ColorBlock colors = ColorBlock.defaultColorBlock;
    }

    public class Button : Selectable
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    public class InputField : Selectable
    {
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        [SerializeField] string textValue = "";
        public SubmitEvent onEndEdit = new SubmitEvent();
        public OnChangeEvent onValueChanged = new OnChangeEvent();
        public OnChangeEvent onValueChange => onValueChanged;
        public string text
        {
            get => textValue;
            set
            {
                value ??= "";
                if (textValue == value) return;
                textValue = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class Slider : Selectable
    {
        [Serializable] public class SliderEvent : UnityEvent<float> { }
        public float minValue = 0, maxValue = 1;
        [SerializeField] float current;
        public SliderEvent onValueChanged = new SliderEvent();
        public float value
        {
            get => current;
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                if (current == v) return;
                current = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class Scrollbar : Selectable { }
    public class Dropdown : Selectable { }
    public class ScrollRect : Behaviour { }
    public class Mask : Behaviour { }
    public class RectMask2D : Behaviour { }
    public class LayoutElement : Behaviour { }
    public class HorizontalLayoutGroup : Behaviour { }
    public class VerticalLayoutGroup : Behaviour { }
    public class GridLayoutGroup : Behaviour { }
    public class ContentSizeFitter : Behaviour { }
    public class AspectRatioFitter : Behaviour { }
    public class CanvasScaler : Behaviour { }
    public class GraphicRaycaster : Behaviour { }
}
