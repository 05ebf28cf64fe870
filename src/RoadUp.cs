using UnityEngine;

/// <summary>
/// The road piece (code 28). anim starts where the prefab places it (below the road) and rises
/// into place on this object as the progress point comes near row pos, the way Move eases tiles.
/// </summary>
public class RoadUp : MonoBehaviour
{
    public float pos;
    public Transform anim;

    Transform levelProgress;
    Vector3 from;

    void Start()
    {
        levelProgress = GlobalValues.MainValues.levelProgress;
        from = anim.localPosition;
    }

    void Update()
    {
        anim.localPosition = Vector3.Lerp(from, Vector3.zero, GlobalValues.MainValues.curves[4].Evaluate
            (Mathf.InverseLerp(pos - GlobalValues.MainValues.moveReactionDistance,
            pos - GlobalValues.MainValues.moveFinishOffset, levelProgress.position.z)));
    }
}
