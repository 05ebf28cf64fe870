using UnityEngine;

/// <summary>A jump pad. Behaviour comes with the obstacles issue.</summary>
public class JumpPad : MonoBehaviour
{
    public void Trigger() { }
}
