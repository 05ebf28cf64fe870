/*
 * Serializable bundle of a tile colour, an integer ID, tile prefabs and two transforms.
 */
using UnityEngine;

[System.Serializable]
public class TileSet
{
    public Color tileColor;

    public int ID = 0;

    public GameObject[] tile;

    public Transform generateTransform;
    public Transform colisionSpawn;
}
