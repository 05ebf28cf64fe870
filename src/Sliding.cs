using UnityEngine;

/// <summary>
/// A row of codes 5 (or 6, with r) that TileGenerator builds steps lanes left (r: right) of its
/// lanes. As the progress point comes near, the row slides back into its lanes.
/// </summary>
public class Sliding : MonoBehaviour
{
    public byte steps;
    public bool r;

    Transform levelProgress;
    Vector3 start;

    void Start()
    {
        levelProgress = GlobalValues.MainValues.levelProgress;
        start = transform.position;
    }

    void Update()
    {
        // The curve clamps outside its keys, so the unclamped progress holds at both ends.
        float t = GlobalValues.MainValues.curves[4].Evaluate(UnclampedInverseLerp(start.z - GlobalValues.MainValues.moveReactionDistance,
            start.z - GlobalValues.MainValues.moveFinishOffset, levelProgress.position.z));
        transform.position = start + new Vector3((r ? -steps : steps) * t, 0, 0);
    }

    /// <summary>Where value lies from a (0) to b (1), not clamped: beyond b it goes on past 1.</summary>
    public static float UnclampedInverseLerp(float a, float b, float value)
    {
        return (value - a) / (b - a);
    }
}
