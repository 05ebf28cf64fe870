/*
 * Groups references to the tile and enemy definition objects on a single component.
 */
using UnityEngine;

public class ObjDefinitions : MonoBehaviour
{
    public TileObjDefinitions tileSe;
    public EnemyObjDefinitions enemySe;
}
