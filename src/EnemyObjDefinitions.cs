/*
 * Serializable data holding shadow renderers, material indices and a delete position.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyObjDefinitions
{
    public MeshRenderer[] shadow;
    [HideInInspector]
    public int[] materialIndex = new int[1];
    public float deletePos;
}
