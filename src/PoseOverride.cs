using UnityEngine;

/// <summary>The fixed start pose of LeanControl's object at index, in place of a random one.</summary>
[System.Serializable]
public class PoseOverride
{
    public int index;
    public Vector3 startPos;
    public Vector3 startRotation;
}
