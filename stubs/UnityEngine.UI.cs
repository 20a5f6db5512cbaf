// Stand-in for Unity's UnityEngine.UI: the widgets the scripts use, holding their state. Nothing is
// drawn; the player in host/ shows that state.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Button : Behaviour
    {
    }

    public class Toggle : Behaviour
    {
        public bool isOn;
    }

    public class Slider : Behaviour
    {
        public class SliderEvent
        {
            readonly List<Action<float>> listeners = new List<Action<float>>();

            public void AddListener(Action<float> call)
            {
                listeners.Add(call);
            }

            public void Invoke(float value)
            {
                foreach (var call in listeners)
                {
                    call(value);
                }
            }
        }

        public readonly SliderEvent onValueChanged = new SliderEvent();
        float current;
        float top = 1;

        // Kept within 0..maxValue; a change of value, by either, runs the listeners.
        public float value
        {
            get { return current; }
            set { Set(value, top); }
        }

        public float maxValue
        {
            get { return top; }
            set { Set(current, value); }
        }

        void Set(float newValue, float newMax)
        {
            top = newMax;
            newValue = Mathf.Clamp(newValue, 0, top);
            if (newValue != current)
            {
                current = newValue;
                onValueChanged.Invoke(current);
            }
        }
    }
}
