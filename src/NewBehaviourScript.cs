/*
 * Component with empty `Start` and `Update` callbacks, so attaching it adds no behaviour.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
