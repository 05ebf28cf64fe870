// Stand-in for the game engine's services and plain components: Debug and Application (logs and
// the data folder), PlayerPrefs kept in a file, Screen, Camera, SceneManager, renderers and
// materials (values only: nothing renders), ParticleSystem, Animator, textures and sprites.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Services hold values in memory or in a file and draw nothing. Logs go to the console and to
    /// logMessageReceived, the screen size is fixed, and animators and particle systems only record
    /// calls.
    /// </summary>
    public enum LogType { Error, Warning, Log, Exception }

    public static class Debug
    {
        public static void Log(object message) => Write(message, LogType.Log);
        public static void LogError(object message) => Write(message, LogType.Error);
        public static void LogError(object message, Object context) => Write(message, LogType.Error);
        public static void LogException(Exception exception) =>
            Write(exception.GetType().Name + ": " + exception.Message, LogType.Exception, exception.StackTrace ?? "");

        static void Write(object message, LogType type, string stackTrace = "")
        {
            string text = message?.ToString() ?? "Null";
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
            Application.Report(text, stackTrace, type);
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        /// <summary>The setting (environment variable) that moves persistentDataPath.</summary>
        public const string DataPathVariable = "GAME_DATA_PATH";

        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable(DataPathVariable);
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "LaneGame");
                Directory.CreateDirectory(path);
                return path;
            }
        }
        internal static void Report(string condition, string stackTrace, LogType type) => logMessageReceived?.Invoke(condition, stackTrace, type);
        /// <summary>Forgets every listener (between tests).</summary>
        public static void ResetListeners() => logMessageReceived = null;
    }

    public static class PlayerPrefs
    {
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
        /// <summary>
        /// Every read loads the whole file and every write rewrites it, whereas Unity caches
        /// preferences in memory and writes them on Save or quit.
        /// </summary>
        static Dictionary<string, string> Load() =>
            File.Exists(FilePath)
                ? File.ReadAllLines(FilePath).Select(l => l.Split('\t', 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1])
                : new Dictionary<string, string>();
        static void Store(string key, string value)
        {
            var all = Load();
            all[key] = value;
            File.WriteAllLines(FilePath, all.Select(p => p.Key + "\t" + p.Value));
        }
        public static float GetFloat(string key, float defaultValue = 0) =>
            Load().TryGetValue(key, out string v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : defaultValue;
        public static void SetFloat(string key, float value) => Store(key, value.ToString("R", CultureInfo.InvariantCulture));
        public static string GetString(string key, string defaultValue = "") => Load().TryGetValue(key, out string v) ? v : defaultValue;
        /// <summary>
        /// Tabs and newlines become spaces so the value fits the one-line, tab-separated file;
        /// Unity stores the string unchanged.
        /// </summary>
        public static void SetString(string key, string value) => Store(key, value.Replace("\t", " ").Replace("\n", " "));
    }

    public enum ScreenOrientation { Portrait = 1, LandscapeLeft = 3 }

    public static class Screen
    {
        /// <summary>The long and short side of the screen, in pixels; the orientation says which is the width.</summary>
        const int longSide = 1920, shortSide = 1080;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        static bool Portrait => orientation == ScreenOrientation.Portrait;
        /// <summary>
        /// The size is always 1080 by 1920 or 1920 by 1080, depending on orientation, while Unity
        /// reports the real window or display size.
        /// </summary>
        public static int width => Portrait ? shortSide : longSide;
        public static int height => Portrait ? longSide : shortSide;
    }

    public class Camera : Behaviour
    {
        static Camera mainCamera;
        public bool orthographic;
        public float orthographicSize = 5;
        public float fieldOfView = 60;
        public float nearClipPlane = 0.3f;
        public Color backgroundColor;

        public static Camera main
        {
            get
            {
                if (mainCamera == null || !mainCamera.isActiveAndEnabled)
                {
                    mainCamera = Loop.Objects.Where(o => o.activeInHierarchy && o.tag == "MainCamera").SelectMany(o => o.GetComponents<Camera>()).FirstOrDefault(c => c.enabled);
                }
                return mainCamera;
            }
        }
        internal static void ResetMain() => mainCamera = null;

        /// <summary>A screen point (pixels, z = distance ahead of the camera) in the world.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float halfHeight = orthographic ? orthographicSize : p.z * (float)Math.Tan(fieldOfView * 0.5f * Math.PI / 180);
            float unit = halfHeight / (Screen.height * 0.5f);
            float dx = (p.x - Screen.width * 0.5f) * unit, dy = (p.y - Screen.height * 0.5f) * unit;
            Quaternion r = transform.rotation;
            return transform.position + r * Vector3.right * dx + r * Vector3.up * dy + r * Vector3.forward * p.z;
        }
    }

    public static class RenderSettings
    {
        public static Color fogColor;
    }

    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class RenderTexture : Texture { }
    public class Sprite : Object { }

    public class Material : Object
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public void SetColor(string propertyName, Color value) => colors[propertyName] = value;
        public Color GetColor(string propertyName) => colors.TryGetValue(propertyName, out Color c) ? c : Color.white;
        public override string ToString() => name + " " + string.Join(" ", colors.Select(c => c.Key + "=" + c.Value));
    }

    public class Renderer : Behaviour
    {
        public Material[] sharedMaterials = new Material[1];
        public Material sharedMaterial
        {
            get => sharedMaterials.Length > 0 ? sharedMaterials[0] : null;
            set { if (sharedMaterials.Length == 0) sharedMaterials = new Material[1]; sharedMaterials[0] = value; }
        }
        public Material material { set => sharedMaterial = value; }
        public Material[] materials { set => sharedMaterials = (Material[])value.Clone(); }
    }
    public class MeshRenderer : Renderer { }

    public class ParticleSystem : Component
    {
        /// <summary>How many particles have been emitted: nothing is drawn.</summary>
        public int emitted;
        public void Emit(int count) => emitted += count;
    }

    public class AnimationClip : Object
    {
        public float length = 1;
        public float frameRate = 60;
    }
    public struct AnimatorClipInfo
    {
        public AnimationClip clip { get; internal set; }
    }

    public class Animator : Behaviour
    {
        /// <summary>The clips of the controller, one per state, named as the states: scene data.</summary>
        public AnimationClip[] clips = new AnimationClip[0];
        public float speed = 1;
        public string currentState = "";
        public float normalizedTime;
        public readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public void Play(string stateName, int layer, float normalizedTime)
        {
            currentState = stateName;
            this.normalizedTime = normalizedTime;
        }
        /// <summary>
        /// Parameters are only stored and no controller evaluates them, so no transition happens,
        /// unlike Unity's state machine.
        /// </summary>
        public void SetTrigger(string name) => parameters[name] = true;
        public void SetBool(string name, bool value) => parameters[name] = value;
        public void SetInteger(string name, int value) => parameters[name] = value;
        public void SetFloat(string name, float value) => parameters[name] = value;
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) =>
            clips.Where(c => c != null && c.name == currentState).Select(c => new AnimatorClipInfo { clip = c }).ToArray();

        void Update()
        {
            AnimationClip clip = clips.FirstOrDefault(c => c != null && c.name == currentState);
            if (clip != null && clip.length > 0) normalizedTime += speed * Time.deltaTime / clip.length;
        }
    }

    public struct RaycastHit2D
    {
        /// <summary>
        /// Every hit converts to false, so a 2D raycast never reports a collider; in Unity it is
        /// true when a collider was hit.
        /// </summary>
        public static implicit operator bool(RaycastHit2D hit) => false;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Loads scene n at the end of this frame.</summary>
        public static void LoadScene(int sceneBuildIndex) => Loop.RequestScene(sceneBuildIndex);
    }
}

namespace UnityEngine.Rendering { public enum ShadowCastingMode { } }
namespace UnityEngine.Playables { public enum PlayState { } }
