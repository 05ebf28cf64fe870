using UnityEngine;

/// <summary>The rising road piece. Behaviour comes with the obstacles issue.</summary>
public class RoadUp : MonoBehaviour
{
    public float pos;
    public Transform anim;
}
