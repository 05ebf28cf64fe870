/*
 * Plays an Animator clip by level progress instead of by time. Start freezes the Animator at speed
 * 0. Each Update then scrubs the clip to a normalized time computed from the progress transform's
 * z position. A coroutine reads the clip's frame count into maxFrames once the clip is actually
 * playing; that count turns frame numbers into normalized times. Sounds and camera shakes fire
 * when their frame marks are crossed between one update and the next, which lastValue tracks.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Animation : MonoBehaviour
{
    /// <summary>
    /// Length, in z units, of the approach before startPosition over which the clip runs from 0 to
    /// the focal frame.
    /// </summary>
    public float startAnimation = 10;

    public Animator controller;
    public string animationName;

    public int focalFrame;
    public float startPosition;

    public float focalOffset;

    public bool loop;

    /// <summary>
    /// Stays at int.MaxValue until GetFrames finishes, so frame fractions are near 0 until then and
    /// the clip stays at its start.
    /// </summary>
    float maxFrames = int.MaxValue;

    Transform progressPos;

    public SoundSetup[] sounds;
    public ShakeSetup[] shakes;

    /// <summary>
    /// Normalized time from the previous Update; it starts at -1 so marks at frame 0 can still
    /// fire.
    /// </summary>
    float lastValue = - 1;

    // Start is called before the first frame update
    void Start()
    {
        progressPos = GlobalValues.MainValues.levelProgress;
        controller.speed = 0;
        controller.Play(animationName, 0, 0);
        StartCoroutine(GetFrames());
    }

    /// <summary>
    /// Polls each frame, because the clip info is empty or shows another clip until the Animator
    /// has switched to animationName.
    /// </summary>
    IEnumerator GetFrames()
    {
        float frameTime = -1;
        while (frameTime == -1)
        {
            if(controller.GetCurrentAnimatorClipInfo(0).Length != 0) {

                var clip = controller.GetCurrentAnimatorClipInfo(0)[0];
                if(clip.clip.name == animationName){
                    frameTime = clip.clip.length * clip.clip.frameRate;
                }
            }
            yield return null;
        }
        maxFrames = frameTime;
    }

    // Update is called once per frame
    void Update()
    {

        if (progressPos == null)
        {
            progressPos = GlobalValues.MainValues.levelProgress;
        }
        else
        {
            // Example: startPosition 100, startAnimation 10, progress z 95, focalOffset 0 gives
            // (95-90)/(100-90) = 0.5.
            float time = UnclampedInverseLerp(startPosition - startAnimation, startPosition, progressPos.position.z + focalOffset);
            // Continuing the example with focalFrame 60 and maxFrames 120: 0.5 * 0.5 = 0.25, so
            // focalFrame is reached exactly when progress hits startPosition.
            time = Mathf.LerpUnclamped(0, focalFrame / maxFrames, time);
            if (!loop)
            {
                time = Mathf.Clamp(time, 0, 1);
            }

            controller.Play(animationName, 0, time);

            TrySound(time);
            TryShake(time);

            lastValue = time;
        }
    }

    void TrySound(float time)
    {
        for (int i = 0; i < sounds.Length; i++)
        {
            for (int j = 0; j < sounds[i].playOnFrame.Length; j++)
            {
                var t = sounds[i].playOnFrame[j] / maxFrames;
                // Fires only on a forward crossing, with lastValue < t < time; moving back or
                // standing still replays nothing.
                if (time > t && t > lastValue)
                {
                    sounds[i].sound.Play();
                }
            }
        }
    }

    void TryShake(float time)
    {
        for (int i = 0; i < shakes.Length; i++)
        {
            for (int j = 0; j < shakes[i].playOnFrame.Length; j++)
            {
                var t = shakes[i].playOnFrame[j] / maxFrames;
                if (time > t && t > lastValue)
                {
                    var distance = Vector3.Distance(new Vector3(transform.position.x, transform.position.y, progressPos.position.z), transform.position);
                    // The distance is only the z gap to the progress point. Example: strength 2,
                    // distanceOffset 0.5, distance 3 gives 2 - clamp(1, 0, 2) = 1, and the result
                    // never drops below 0.
                    float strength = shakes[i].strength - Mathf.Clamp((distance - 1) * shakes[i].distanceOffset, 0, shakes[i].strength);

                    GlobalValues.InvokeEvents.CameraShake.SetShake(strength, shakes[i].speed);
                }
            }
        }
    }

    /// <summary>
    /// Unlike Mathf.InverseLerp the result is not clamped, so t before a gives negative values and
    /// t past b gives values above 1.
    /// </summary>
    float UnclampedInverseLerp(float a, float b, float t)
    {
        return (t - a) / (b - a);
    }
}
