using UnityEngine;

/// <summary>
/// Runs the screen's filter effects. Each effect goes from its start values at triggerPos to its
/// end values at its end, along the ball's z, and is off (0) before triggerPos (as after a retry).
/// Nothing renders, so the current values are kept in the public fields, one per kind as
/// FilterCapsule numbers them.
/// </summary>
public class FilterManager : MonoBehaviour
{
    public static FilterManager filterManager;

    /// <summary>0: colour r, g, b and intensity.</summary>
    public float[] grayScale = new float[4];
    /// <summary>1: x and y offset.</summary>
    public float[] chromatic = new float[2];
    public float[] negative = new float[1];
    public float[] glitch = new float[1];
    public float[] scanLines = new float[1];
    public float[] hueShift = new float[1];

    private readonly float[] from = new float[6], to = new float[6];
    private readonly float[][] starts = new float[6][], ends = new float[6][];

    void Awake()
    {
        filterManager = this;
    }

    /// <summary>Each arg is "end,kind/start/end", the start and end values comma-separated.</summary>
    public void SetEffect(float triggerPos, string[] args)
    {
        foreach (string arg in args)
        {
            string[] parts = arg.Split('/');
            string[] head = parts[0].Split(',');
            int kind = int.Parse(head[1]);
            from[kind] = triggerPos;
            to[kind] = Number(head[0]);
            starts[kind] = System.Array.ConvertAll(parts[1].Split(','), Number);
            ends[kind] = System.Array.ConvertAll(parts[2].Split(','), Number);
        }
        Update();
    }

    static float Number(string text)
    {
        return float.Parse(text, GlobalValues.MainValues.GetCI());
    }

    void Update()
    {
        float z = GlobalValues.MainValues.ball.position.z;
        float[][] values = { grayScale, chromatic, negative, glitch, scanLines, hueShift };
        for (int kind = 0; kind < values.Length; kind++)
        {
            if (starts[kind] == null) continue;
            float t = Mathf.InverseLerp(from[kind], to[kind], z);
            for (int n = 0; n < values[kind].Length; n++)
                values[kind][n] = z < from[kind] ? 0 : Mathf.Lerp(starts[kind][n], ends[kind][n], t);
        }
    }
}
