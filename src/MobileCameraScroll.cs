/*
 * Scrolls a camera forward along z while the pointer is held on this UI element. Each frame it
 * advances by deltaTime × 10 × speed × baseSpeed and clamps z at 0 or above.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class MobileCameraScroll : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Transform cameraPos;
    public float speed;
    public float baseSpeed;
    bool pressed = false;

    public void OnPointerDown(PointerEventData eventData)
    {
        pressed = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        pressed = false;
    }

    /// <summary>
    /// `float.Parse` throws on text that is not a number.
    /// </summary>
    public void SetSpeed(string cSpeed)
    {
        speed = float.Parse(cSpeed);
    }

    private void Update()
    {
        if(pressed)
            cameraPos.position = new Vector3(0, 0, Mathf.Clamp(cameraPos.position.z
                + Time.deltaTime * (10 * speed) * baseSpeed, 0, float.MaxValue));
    }
}
