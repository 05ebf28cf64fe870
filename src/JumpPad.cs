using UnityEngine;

/// <summary>
/// The jump pad tile (ground type 2). GameEvents calls Trigger when the ball takes off from it.
/// </summary>
public class JumpPad : MonoBehaviour
{
    public GameObject idle;
    public GameObject fired;

    /// <summary>Shows that the pad fired: its idle part gives way to its fired part.</summary>
    public void Trigger()
    {
        idle.SetActive(false);
        fired.SetActive(true);
    }
}
