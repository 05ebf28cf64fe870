// Stand-in for the engine's audio: AudioSource plays a clip whose position (timeSamples) advances
// with game time, AudioClip holds samples, AudioMixer keeps its exposed values, AudioListener gives
// the spectrum of what is playing, and UnityWebRequestMultimedia decodes an MP3 file with NLayer.
// Nothing is heard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum FFTWindow { Hamming }
    public enum AudioType { MPEG }

    public class AudioClip : Object
    {
        float[] data = new float[0];
        public int channels { get; private set; } = 1;
        public int frequency { get; private set; } = 44100;
        public int samples => data.Length / channels;
        public float length => (float)samples / frequency;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, channels = channels, frequency = frequency, data = new float[lengthSamples * channels] };
        public bool SetData(float[] values, int offsetSamples)
        {
            Array.Copy(values, 0, data, offsetSamples * channels, Math.Min(values.Length, data.Length - offsetSamples * channels));
            return true;
        }
        /// <summary>Fills data with the interleaved samples from offsetSamples on, wrapping round the clip.</summary>
        public bool GetData(float[] values, int offsetSamples)
        {
            if (data.Length == 0) return false;
            for (int k = 0; k < values.Length; k++) values[k] = data[(offsetSamples * channels + k) % data.Length];
            return true;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        bool playing;
        float startTime;
        public bool isPlaying => playing && (clip == null || Time.time - startTime < clip.length);
        /// <summary>How many times Play was called: what a listener would have heard.</summary>
        public int playCount;

        public void Play() { playing = true; startTime = Time.time; playCount++; }
        public void Stop() => playing = false;
        /// <summary>The playing position in samples; 0 when stopped or once the clip has played to its end.</summary>
        public int timeSamples => !isPlaying || clip == null ? 0 : Math.Min((int)((Time.time - startTime) * clip.frequency), Math.Max(0, clip.samples - 1));
        internal static IEnumerable<AudioSource> Playing =>
            Loop.Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<AudioSource>()).Where(a => a.enabled && a.isPlaying && a.clip != null);
    }

    public static class AudioListener
    {
        /// <summary>The magnitude spectrum of what is playing now, over 2 * samples.Length samples of the channel.</summary>
        public static void GetSpectrumData(float[] samples, int channel, FFTWindow window)
        {
            // No length check is made here, unlike Unity, which requires samples.Length to be a
            // power of two from 64 to 8192; the Fft below also needs n to be a power of two.
            int n = samples.Length * 2;
            var re = new double[n];
            var im = new double[n];
            foreach (AudioSource s in AudioSource.Playing)
            {
                var buffer = new float[n * s.clip.channels];
                s.clip.GetData(buffer, Math.Max(0, s.timeSamples - n));
                for (int k = 0; k < n; k++) re[k] += buffer[k * s.clip.channels + Math.Min(channel, s.clip.channels - 1)];
            }
            for (int k = 0; k < n; k++)
            {
                re[k] *= 0.54 - 0.46 * Math.Cos(2 * Math.PI * k / (n - 1)); // the Hamming window
            }
            Fft(re, im);
            for (int k = 0; k < samples.Length; k++) samples[k] = (float)(Math.Sqrt(re[k] * re[k] + im[k] * im[k]) / n);
        }

        static void Fft(double[] re, double[] im)
        {
            int n = re.Length;
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1) j ^= bit;
                j ^= bit;
                if (i < j) { (re[i], re[j]) = (re[j], re[i]); (im[i], im[j]) = (im[j], im[i]); }
            }
            for (int len = 2; len <= n; len <<= 1)
            {
                double ang = -2 * Math.PI / len;
                for (int i = 0; i < n; i += len)
                    for (int k = 0; k < len / 2; k++)
                    {
                        double wr = Math.Cos(ang * k), wi = Math.Sin(ang * k);
                        double xr = re[i + k + len / 2] * wr - im[i + k + len / 2] * wi;
                        double xi = re[i + k + len / 2] * wi + im[i + k + len / 2] * wr;
                        re[i + k + len / 2] = re[i + k] - xr; im[i + k + len / 2] = im[i + k] - xi;
                        re[i + k] += xr; im[i + k] += xi;
                    }
            }
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> values = new Dictionary<string, float>();
        /// <summary>
        /// Every name is stored and true is returned, unlike Unity, whose SetFloat returns false
        /// for a name the mixer does not expose.
        /// </summary>
        public bool SetFloat(string name, float value) { values[name] = value; return true; }
        public override string ToString() => name + string.Concat(values.Select(v => " " + v.Key + "=" + v.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
    }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler { }

    public class DownloadHandlerAudioClip : DownloadHandler
    {
        internal AudioClip clip;
        public static AudioClip GetContent(UnityWebRequest www) => (www.downloadHandler as DownloadHandlerAudioClip)?.clip;

        /// <summary>Decodes an MP3 file into a clip with NLayer.</summary>
        internal static AudioClip Decode(string path)
        {
            using var mpeg = new NLayer.MpegFile(path);
            var samples = new List<float>();
            var buffer = new float[8192];
            int read;
            while ((read = mpeg.ReadSamples(buffer, 0, buffer.Length)) > 0) samples.AddRange(buffer.Take(read));
            AudioClip clip = AudioClip.Create(Path.GetFileName(path), samples.Count / mpeg.Channels, mpeg.Channels, mpeg.SampleRate, false);
            clip.SetData(samples.ToArray(), 0);
            return clip;
        }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    public class UnityWebRequest : IDisposable
    {
        public string url;
        public DownloadHandler downloadHandler;

        /// <summary>Reads a file:// address; no other is reached.</summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            try
            {
                string path = new Uri(url).LocalPath;
                if (downloadHandler is DownloadHandlerAudioClip d) d.clip = DownloadHandlerAudioClip.Decode(path);
            }
            catch (Exception e)
            {
                Debug.LogError("Could not load " + url + ": " + e.Message);
            }
            return new UnityWebRequestAsyncOperation();
        }
        public void Dispose() { }
    }

    public static class UnityWebRequestMultimedia
    {
        /// <summary>
        /// audioType is ignored and the file is always decoded as MP3, unlike Unity, which picks
        /// the decoder from it.
        /// </summary>
        public static UnityWebRequest GetAudioClip(string uri, AudioType audioType) =>
            new UnityWebRequest { url = uri, downloadHandler = new DownloadHandlerAudioClip() };
    }
}
