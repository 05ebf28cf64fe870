/*
 * Evaluates a tunable easing curve on 0..1. x and b are clamped to 0..1, b sets the pivot, and a
 * sets the steepness through exp(a). The pinched c blends the rational curve v toward the power
 * curve z when positive, or toward y when negative.
 */
using UnityEngine;

public class ToCurve : MonoBehaviour
{
    public static float TorCurve(float x, float a = 0f, float b = 0.5f, float c = 0f) {
        // pinch squares c and makes it negative below 0.5: c=0.3 gives -0.09 and c=0.8 gives 0.64.
        // A c of 0 leaves v alone.
        c = pinch(c);
        x = Mathf.Clamp(x, 0, 1);
        float g = Mathf.Exp(a);

        float i = 1 / g;   
        float j = Mathf.Clamp(b, 0, 1);
        // s keeps the divisions finite when b is 0 or 1, or when x equals b.
        float s = 0.00001f;
        
        float t = 0; 
        float v = 0; 
        float y = 0;  
        float z = 0;   


        if (x < j) {
            v = (j * x) / (x + g * (j - x) + s);
            y = j - Mathf.Pow(1f / (j + s), i - 1f) * Mathf.Pow(Mathf.Abs(x - j), i);
            z = Mathf.Pow(1f / (j + s), g - 1f) * Mathf.Pow(x, g);
        }
        else
        {
            v = ((1 - j) * (x - 1)) / (1 - x - g * (j - x) + s) + 1;
            y = Mathf.Pow(1f / (1 - j + s), i - 1f) * Mathf.Pow(Mathf.Abs(x - j), i) + j;
            z = 1 - (Mathf.Pow(1f / (1 - j + s), g - 1f) * Mathf.Pow(1 - x, g));
        }
        
        t = c > 0 ? (c * z + (1 - c) * v) : ((-c) * y + (1 + c) * v);
        return float.IsNaN(t) ? 0f : t;
    }

    static float pinch(float v)
    {
        return v < 0.5f ? (-v * v) : v * v;
    }
}
