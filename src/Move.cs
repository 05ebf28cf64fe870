/*
 * Moves an object from startPos + pos to pos as the level progress transform advances along z. It
 * uses either a curve-shaped one-way move or a sliding oscillation.
 */
using UnityEngine;

public class Move : MonoBehaviour
{
    public Transform anim;
    public Vector3 pos = Vector3.zero;
    public Vector3 startPos = Vector3.zero;
    Transform levelProgress;
    public bool slider = false;

    void Start()
    {
        levelProgress = GlobalValues.MainValues.levelProgress;
        anim.position = startPos;
    }

    void Update()
    {
        if (slider)
        {
            // Progress is measured against a point 1.1 units ahead of the progress z. Sine then
            // maps any value into 0..1, so the object keeps swinging between the two ends instead
            // of stopping.
            float reScale = Sliding.UnclampedInverseLerp(pos.z, pos.z - 1.5f, levelProgress.position.z - 1.1f);
            anim.position = Vector3.Lerp(startPos + pos, pos, (Mathf.Sin(reScale) + 1f) / 2);
        }
        else
            anim.position = Vector3.Lerp(startPos + pos, pos, GlobalValues.MainValues.curves[4].Evaluate
                (Mathf.InverseLerp(pos.z - GlobalValues.MainValues.moveReactionDistance,
                pos.z - GlobalValues.MainValues.moveFinishOffset, levelProgress.position.z)));
    }
}
