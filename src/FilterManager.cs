using UnityEngine;

/// <summary>Runs the filter effects. Behaviour comes with the game issue.</summary>
public class FilterManager : MonoBehaviour
{
    public static FilterManager filterManager;
    public void SetEffect(float triggerPos, string[] args) { }
}
