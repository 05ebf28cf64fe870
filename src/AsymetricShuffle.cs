/*
 * Randomly mirrors an object along x or aligns its mirroring to the side it sits on. In Random
 * mode it flips with even odds and then removes the component. In Align mode objects with a
 * rounded x above 0 are mirrored, those below 0 are kept, and those at 0 follow MidType.
 */
using UnityEngine;

public class AsymetricShuffle : MonoBehaviour
{
    public shuffleType PosType;
    public middleType MidType;

    public enum shuffleType
    {
        Random,
        Align
    }

    public enum middleType
    {
        Left,
        Right,
        Random,
        Grid
    }

    // Start is called before the first frame update
    void Start()
    {
        // Only the Random path destroys this component; Align leaves it attached.
        if (PosType == shuffleType.Random)
        {
            Randomize();
            Destroy(this);
        }
        else
        {
            // Example: x = 0.4 rounds to 0, so MidType decides; Left and Grid leave the scale
            // unchanged.
            int pos = Mathf.RoundToInt(transform.position.x);
            if (pos > 0)
            {
                transform.localScale = new Vector3(transform.localScale.x * -1, transform.localScale.y, transform.localScale.z);
            }

            if (pos == 0)
            {
                switch (MidType)
                {
                    case middleType.Left:
                        break;
                    case middleType.Right:
                        transform.localScale = new Vector3(transform.localScale.x * -1, transform.localScale.y, transform.localScale.z);
                        break;
                    case middleType.Random:
                        Randomize();
                        break;
                }
            }
        }
    }

    void Randomize()
    {
        // Random.Range with int arguments excludes the maximum, so this yields 0 or 1 and gives a
        // 50% flip.
        int useAlt = (Random.Range(0, 2) == 1) ? -1 : 1;
        transform.localScale = new Vector3(transform.localScale.x * useAlt, transform.localScale.y, transform.localScale.z);
    }
}
