/*
 * Publishes a loudness estimate for the playing clip. Every updateStep seconds it averages the
 * absolute sample values from the current playback position.
 */
using UnityEngine;

public class AudioSpectre : MonoBehaviour
{
    public AudioSource audioSource;
    public float updateStep = 0.1f;
    public float div = 1;
    public int sampleDataLength = 1024;
    private float currentUpdateTime = 0f;
    /// <summary>
    /// Static, so every reader sees the last value written by any instance.
    /// </summary>
    public static float clipLoudness;
    float[] clipSampleData;

    void Awake()
    {
        if (!audioSource)
        {
            Debug.LogError($"{GetType()}.Awake: there was no audioSource set.");
        }
        clipSampleData = new float[sampleDataLength];
    }

    void Update()
    {
        currentUpdateTime += Time.deltaTime;
        if (currentUpdateTime >= updateStep)
        {
            currentUpdateTime = 0f;
            // Reads sampleDataLength samples, counted over all channels, starting at timeSamples.
            audioSource.clip.GetData(clipSampleData, audioSource.timeSamples);
            clipLoudness = 0f;
            foreach (var sample in clipSampleData)
            {
                clipLoudness += Mathf.Abs(sample);
            }

            // Mean absolute amplitude, then scaled down by div.
            clipLoudness /= sampleDataLength;
            clipLoudness /= div;
        }
    }
}
