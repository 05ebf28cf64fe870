/*
 * Serializable record pairing an enemy ID and collision ID with an instance and its modifiers.
 */
using UnityEngine;

[System.Serializable]
public class EnemySet
{
    public int ID;
    public int collisionID;
    public GameObject instance;
    public Modifiers mod;
}
