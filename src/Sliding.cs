using UnityEngine;

/// <summary>A sliding row. Behaviour comes with the obstacles issue.</summary>
public class Sliding : MonoBehaviour
{
    public byte steps;
    public bool r;
    public static float UnclampedInverseLerp(float a, float b, float value) => (value - a) / (b - a);
}
