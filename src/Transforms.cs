/*
 * Serializable group of three Transform references, for assignment in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class Transforms
{
    public Transform progress;

    public Transform camera;
    public Transform ball;
}
