using UnityEngine;

/// <summary>A sound that Animation plays when its clip passes each of the frames.</summary>
[System.Serializable]
public class SoundSetup
{
    public AudioSource sound;
    public float[] playOnFrame = new float[0];
}

/// <summary>A camera shake that Animation starts when its clip passes each of the frames, weaker with distance.</summary>
[System.Serializable]
public class ShakeSetup
{
    public float[] playOnFrame = new float[0];
    public float strength;
    public float speed;
    public float distanceOffset;
}
