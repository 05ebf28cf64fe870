/*
 * Component that holds only a private description string and defines no behaviour.
 */
using UnityEngine;

public class EventTrigger : MonoBehaviour
{
    string description = "Useless Script";
}
