/*
 * Holds an Animator reference, and its `Start` looks up the `ButtonHolder` on the same GameObject.
 */
using UnityEngine;

public class PassAnimitor : MonoBehaviour
{
    public Animator animator;

    void Start()
    {
        ButtonHolder holder = GetComponent<ButtonHolder>();
    }

    void Update()
    {
    }
}
