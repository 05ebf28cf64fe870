using UnityEngine;

/// <summary>The end of a run. Behaviour comes with the game issue.</summary>
public class GameStats : MonoBehaviour
{
    public float levelSpeed;
    public void Win() { }
    public void Loose() { }
}
