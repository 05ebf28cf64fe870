/*
 * Per-object adjustments stored with a level object. The scale defaults to `Vector3.one`, while
 * the other vectors default to zero.
 */
using UnityEngine;

[System.Serializable]
public class Modifiers
{
    public Vector3 positionOffset;
    public Vector3 rotationModifier;
    public float animationOffset;
    public Vector3 scaleModifier = Vector3.one;
}
