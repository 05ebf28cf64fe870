/*
 * Serializable holder pairing a Material with a float deletePos, editable in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class TileObjDefinitions
{
    public Material material;
    public float deletePos;
}
