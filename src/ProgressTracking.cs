using UnityEngine;

/// <summary>Moves the run forward. Behaviour comes with the game issue.</summary>
public class ProgressTracking : MonoBehaviour
{
    public bool rolling;
    public float levelSpeed;
}
