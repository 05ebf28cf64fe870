using UnityEngine;

/// <summary>
/// The camera's shake: SetShake throws the camera about its place that hard, dying away to rest.
/// Sits on the camera, below the object that carries it.
/// </summary>
public class CameraShake : MonoBehaviour
{
    /// <summary>World units of offset per unit of strength.</summary>
    public float scale = 0.05f;
    public float strength;
    /// <summary>Strength lost per second.</summary>
    public float fade;

    void Awake()
    {
        GlobalValues.InvokeEvents.CameraShake = this;
    }

    public void SetShake(float strength, float speed)
    {
        SetShake(strength, speed, 1);
    }

    /// <summary>Shakes at strength, dying away over duration / speed seconds.</summary>
    public void SetShake(float strength, float speed, float duration)
    {
        this.strength = strength;
        fade = strength * speed / duration;
    }

    void LateUpdate()
    {
        strength = Mathf.Max(0, strength - fade * Time.deltaTime);
        transform.localPosition = new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), 0) * strength * scale;
    }
}
