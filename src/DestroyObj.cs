/*
 * Destroys the object once its z is within deletePos of the progress point, unless the game is
 * already won or lost.
 */
using UnityEngine;

public class DestroyObj : MonoBehaviour
{
    public Transform progressPos;
    public float deletePos;

    // Update is called once per frame
    void Update()
    {
        // Example: deletePos -5 destroys the object once it is 5 units behind the progress point.
        if(transform.position.z - progressPos.position.z <= deletePos && GlobalValues.MainValues.loose == false && GlobalValues.MainValues.win == false)
        Destroy(gameObject);
    }
}
