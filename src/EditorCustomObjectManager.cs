/*
 * Declares a MonoBehaviour component with empty Start and Update callbacks.
 */
using UnityEngine;

public class EditorCustomObjectManager : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
