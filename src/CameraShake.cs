using UnityEngine;

/// <summary>The camera's shake. Behaviour comes with the game issue.</summary>
public class CameraShake : MonoBehaviour
{
    public void SetShake(float strength, float speed) { }
    public void SetShake(float strength, float speed, float third) { }
}
