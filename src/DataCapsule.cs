/*
 * One grid cell of level data: a tile ID and arguments, plus an enemy or object ID and arguments,
 * both strings defaulting to "Nan".
 */
using UnityEngine;

[System.Serializable]
public class dataCapsule
{
    public int ID;
    public string Args = "Nan";
    public int enemyID;
    public string enemyArgs = "Nan";
}
