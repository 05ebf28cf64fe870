/*
 * Forwards a move request to the laser block or the turret by type and runs its coroutine on this
 * object.
 */
using UnityEngine;

public class DynamicMove : MonoBehaviour
{
    public LaserBlock laser;
    public Turret turret;

    public byte type;

    /// <summary>
    /// Type 0 moves the laser, 1 the turret, and 2 or any other value does nothing.
    /// </summary>
    public void Trigger(bool falling, int x, int z)
    {
        switch (type)
        {
            case 0:
            StartCoroutine(laser.DynamicUpdate(falling, x, z));
            break;

            case 1:
            StartCoroutine(turret.DynamicUpdate(falling, x, z));
            break;

            case 2:

            break;
        }
    }
}
