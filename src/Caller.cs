/*
 * Applies the design array as the level style and raises the design event once, each time change
 * is ticked, typically from the inspector.
 */
using UnityEngine;

public class Caller : MonoBehaviour
{
    public bool change;
    public short[] design;

    // Update is called once per frame
    void Update()
    {
        if (change)
        {
            change = false;
            GlobalValues.MainValues.levelStyle = design;
            EnemyDesign.events?.Invoke();
        }
    }
}
