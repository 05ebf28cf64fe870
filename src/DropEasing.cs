/*
 * Computes a position from startPos toward endPos that bounces when it arrives. For tm below
 * distancing it returns a plain lerp. After that it adds projectile-style hops whose launch speed
 * is elasticity times the average approach speed. Each hop's speed and duration shrink by
 * elasticity, and after nMax hops it rests at endPos.
 */
using UnityEngine;
using static UnityEngine.Mathf;

public struct DropEasing
{
    float elasticity { get; set; }
    float gravity{ get; set; }
    float nMax{ get; set; }
    float distancing{ get; set; }

    /// <summary>
    /// Calling new DropEasing() with no arguments uses the struct's zero initializer, not these
    /// defaults.
    /// </summary>
    public DropEasing(float elasticity = 0.7f, float gravity = 5000f, float nMax = 9, float distancing = 1)
    {
        this.elasticity = elasticity;
        this.gravity = gravity;
        this.nMax = nMax;
        this.distancing = distancing;
    }

    public float GetAnimationEasing(float startPos, float endPos, float tm)
    {
        // tm -> time

        // x = v0.t + 1/2.a.t^2

        var u = (tm < distancing)? 0 : distancing;

        var tn = Max(0, tm - u);

        //Distance
        var s = Abs(endPos - startPos);

        // Example: start 0, end 100, distancing 1, elasticity 0.7 gives a first hop speed of 70.
        var v0 = (tm < distancing) ? 0 : (-s / distancing) * elasticity;

        var v = Abs(v0);

        var dir = (v0 < 0)? 1 : -1;

        //Last max position
        float Sn = 0;

        // First hop lasts 2*70/5000 = 0.028 s and peaks at 70²/(2*5000) = 0.49 units.
        var t = 2 * v / gravity;

        var tts = t;

        float n = 1;
        // Walks hop by hop until tts passes the time since landing; Sn ends as the current hop's
        // start. With zero speed the loop runs until n exceeds nMax.
        while (tts < tn && n <= nMax)
        {
            v *= elasticity;

            t *= elasticity;

            Sn = tts;
            tts += t;

            n++;
        }


        if (n <= nMax)
        {
            var stn = tn - Sn;
            // dir * stn * (v - g*stn/2) is the hop height: at 0.014 s into the first hop,
            // 0.014*(70-35) = 0.49.
            return Lerp(startPos, endPos, InverseLerp(0, distancing, tm)) + dir * stn * (v - (gravity * stn / 2));
        }
        else
            return Lerp(startPos, endPos, InverseLerp(0, distancing, tm));

    }

    static float velocityAtTime(float distance, float time)
    {
        return distance / time;
    }

    public void SetValues(float elasticity, float gravity, float nMax, float distancing)
    {
        this.elasticity = elasticity;
        this.gravity = gravity;
        this.nMax = nMax;
        this.distancing = distancing;
    }
}
