using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// What the scripts share: MainValues holds what they keep across scene loads and the current
/// scene's shared references, Methods the small helpers, InvokeEvents the camera's shake.
/// </summary>
public static class GlobalValues
{
    public static Values MainValues = new Values();

    [System.Serializable]
    public class Values
    {
        [Header("Across scenes")]
        public string levelPath = "null";
        public bool editor;
        public bool preview;
        public float startPos;
        public float lastEditorPos;
        public bool invencible;
        public bool useHud = true;
        public bool useDebugger = true;
        public bool showFPS;
        /// <summary>The first seven bytes of every level file (LevelDecompiler.levelSignature).</summary>
        public byte[] levelIdentifier = new byte[] { 0x6c, 0x6, 0x5, 0x4c, 0x35, 0x5f, 0x7f };

        [Header("The game scene")]
        public Transform ball;
        public Transform levelProgress;
        public GameEvents gameEvents;
        public AnimationCurve[] curves = new AnimationCurve[0];
        public float deletePos;
        public float moveReactionDistance;
        public float moveFinishOffset;
        public short[] levelStyle = new short[0];
        public float levelSpeed;
        public float levelLength;
        public bool startPortal;
        public bool loose;
        public bool win;

        /// <summary>A culture whose decimal separator is ".", whatever the machine's.</summary>
        public CultureInfo GetCI()
        {
            CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = ".";
            return culture;
        }
    }

    public static class Methods
    {
        /// <summary>A copy of array with item added at the end.</summary>
        public static T[] Append<T>(T[] array, T item)
        {
            T[] result = new T[array.Length + 1];
            array.CopyTo(result, 0);
            result[array.Length] = item;
            return result;
        }

        /// <summary>The first levels/levelNNNNN under persistentDataPath that is not taken.</summary>
        public static string NextAvaliableFile()
        {
            string folder = Application.persistentDataPath + "/levels";
            Directory.CreateDirectory(folder);
            for (int i = 0; ; i++)
            {
                string path = folder + "/level" + i.ToString("D5");
                if (!File.Exists(path)) return path;
            }
        }
    }

    public static class InvokeEvents
    {
        public static CameraShake CameraShake;
    }
}
