/*
 * Relays pointer enter and exit on this UI element as true and false through a serializable bool
 * UnityEvent, so that listeners can be wired in the Inspector.
 */
using UnityEngine.EventSystems;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class UIHoverEvent : MonoBehaviour,IPointerEnterHandler,IPointerExitHandler
{
    public Hovered hovered;

    public void OnPointerEnter(PointerEventData eventData)
    {
        hovered.Invoke(true);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        hovered.Invoke(false);
    }

    [System.Serializable]
    public class Hovered : UnityEvent<bool>
    {

    }
}
