/*
 * Sets Animator parameters by index from a list set in the inspector, so UI or animation events
 * can pass one integer. Each entry names a parameter and the kind of value to write.
 */
using UnityEngine;

[RequireComponent(typeof(Animator))]
public class AnimatorTrigger : MonoBehaviour
{
    public EventOptions[] events;

    Animator controller;
    // Start is called before the first frame update
    void Start()
    {
        controller = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Indices at or past the end of events are ignored.
    /// </summary>
    public void Trigger(int i)
    {
        if (i < events.Length)
        {
            // Only the value field matching option is used; the others are left unread.
            switch (events[i].option)
            {
                case EventOptions.Type.Trigger:
                    controller.SetTrigger(events[i].name);
                    break;
                case EventOptions.Type.Bool:
                    controller.SetBool(events[i].name, events[i].boolValue);
                    break;
                case EventOptions.Type.Int:
                    controller.SetInteger(events[i].name, events[i].intValue);
                    break;
                case EventOptions.Type.Float:
                    controller.SetFloat(events[i].name, events[i].floatValue);
                    break;
            }
        }
    }

    /// <summary>
    /// One parameter write: option picks which Animator setter runs and which of the three value
    /// fields it uses.
    /// </summary>
    [System.Serializable]
    public class EventOptions
    {
        public enum Type { Trigger, Bool, Int, Float }
        public Type option;
        public string name;
        [Space]
        public bool boolValue;
        public int intValue;
        public float floatValue;
    }
}
