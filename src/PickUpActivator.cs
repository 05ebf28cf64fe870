/*
 * When triggered, hides the pickup's renderer, deactivates the assigned object and emits a burst
 * of 20 particles.
 */
using UnityEngine;

public class PickUpActivator : MonoBehaviour
{
    public MeshRenderer rend;
    public GameObject gameObject;
    public ParticleSystem part;

    public void Trigger()
    {
        rend.enabled = false;
        gameObject.SetActive(false);
        part.Emit(20);
    }
}
