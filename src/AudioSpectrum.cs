/*
 * Publishes the first band of the listener's 128-band Hamming-windowed spectrum each frame,
 * multiplied by 100, as a static value.
 */
using UnityEngine;

public class AudioSpectrum : MonoBehaviour
{
    private float[] m_audioSpectrum;
    public static float spectrumValue { get; private set; }

    void Update()
    {
        // The array is allocated in Start, which Unity runs before the first Update.
        AudioListener.GetSpectrumData(m_audioSpectrum, 0, FFTWindow.Hamming);
        if (m_audioSpectrum != null && m_audioSpectrum.Length > 0)
        {
            spectrumValue = m_audioSpectrum[0] * 100;
        }
    }

    //Start is called before the first frame update
    void Start()
    {
        m_audioSpectrum = new float[128];
    }
}
