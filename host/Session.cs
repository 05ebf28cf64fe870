// The start's engine part: loads scenes through the stand-in's loop and carries out the typed
// commands on whatever objects are loaded. Tests drive the same class in-process.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Host
{
    /// <summary>
    /// Ties one run to a writer for replies and a line source for commands. Load builds a scene,
    /// then RunAll feeds lines to Execute, which finds objects in the loaded hierarchy and acts on
    /// them.
    /// </summary>
    public class Session
    {
        readonly TextWriter output;
        readonly Func<string> readLine;
        /// <summary>--plain DIR: the game scene loads the three plain text files in DIR.</summary>
        public string PlainFolder;
        /// <summary>The mixers, assets that every scene shares: made once, given to each scene's CommandLines.</summary>
        public readonly UnityEngine.Audio.AudioMixer General = new UnityEngine.Audio.AudioMixer { name = "General" };
        public readonly UnityEngine.Audio.AudioMixer Music = new UnityEngine.Audio.AudioMixer { name = "Music" };

        public Session(TextWriter output, Func<string> readLine)
        {
            this.output = output;
            this.readLine = readLine;
            // The file browser reads its answers from the same line source, so its prompts take
            // lines from the command input.
            SimpleFileBrowser.FileBrowser.ReadAnswer = readLine;
        }

        /// <summary>Forgets everything the engine and the scripts kept: a fresh process.</summary>
        public static void Reset()
        {
            Loop.Reset();
            Application.ResetListeners();
            GlobalValues.MainValues = new GlobalValues.Values();
            GlobalValues.InvokeEvents.CameraShake = null;
            ButtonPlate.events = null;
            EnemyDesign.events = null;
            ErrorCatcher.MainCatcher = null;
            CommandLines.readed = false;
            FilterManager.filterManager = null;
            AudioSpectre.clipLoudness = 0;
        }

        public void Load(int scene)
        {
            // The builder is set before LoadNow, so every load, this one and later ones, builds
            // through Scenes.Build with this session and its mixers.
            Loop.SceneBuilder = n => Scenes.Build(n, this);
            Loop.LoadNow(scene);
        }

        public void RunAll()
        {
            string line;
            // Stops when input ends (null) or when Execute returns false for quit.
            while ((line = readLine()) != null && Execute(line)) { }
        }

        /// <summary>Carries out one typed command; false once it is quit.</summary>
        public bool Execute(string line)
        {
            // Splitting drops empty entries, so "  run   2 " gives run and 2. Blank lines and
            // lines starting with # are skipped and keep the loop going.
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#")) return true;
            try
            {
                // Commands that act on UI objects call Loop.StartPending before Find looks the
                // object up.
                if (words[0] == "click" || words[0] == "type" || words[0] == "slide" || words[0] == "pointer") Loop.StartPending();
                switch (words[0])
                {
                    case "quit": return false;
                    // run takes seconds at 60 frames each: "run 1.5" runs 90 frames, and "run
                    // 0.01" rounds 0.6 up to 1 frame.
                    case "run": Loop.RunFrames(Mathf.RoundToInt(Number(words[1]) * 60)); break;
                    case "mouse": Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0); break;
                    case "down": Input.SetButton(0, true); break;
                    case "up": Input.SetButton(0, false); break;
                    case "axis": Input.SetAxis(words[1], Number(words[2])); break;
                    case "click": Click(Find(words[1])); break;
                    // The text is the rest of the line, spaces included: "type PlayerName Ann Lee"
                    // types "Ann Lee".
                    case "type": Type(Find(words[1]), Rest(line, 2)); break;
                    case "slide": Slide(Find(words[1]), Number(words[2])); break;
                    case "pointer": Pointer(Find(words[1]), words[2]); break;
                    case "show": Show(); break;
                    case "inspect": Inspect(Find(words[1])); break;
                    case "set": Set(Find(words[1]), words[2], Rest(line, 3)); break;
                    default: output.WriteLine("unknown command: " + words[0]); break;
                }
            }
            catch (Exception e) when (e is CommandException || e is IndexOutOfRangeException || e is FormatException)
            {
                // CommandException messages print as they are. A missing argument (index out of
                // range) or a bad number prints usage with the trimmed line. Other exceptions are
                // not caught here.
                output.WriteLine(e is CommandException ? e.Message : "usage: " + line.Trim() + " (" + e.Message + ")");
            }
            // Unknown and failed commands also return true, so only quit or end of input stops
            // RunAll.
            return true;
        }

        class CommandException : Exception { public CommandException(string m) : base(m) { } }

        /// <summary>
        /// Invariant culture, so "0.5" parses with a dot whatever the system locale.
        /// </summary>
        static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);
        /// <summary>
        /// Each pass cuts at the first space and trims what follows: for "set Ball speed 3" with
        /// skip 3, it goes to "Ball speed 3", then "speed 3", then "3". With too few words the
        /// result is "".
        /// </summary>
        static string Rest(string line, int skip)
        {
            string rest = line.Trim();
            for (int k = 0; k < skip; k++)
            {
                int space = rest.IndexOf(' ');
                rest = space < 0 ? "" : rest.Substring(space + 1).TrimStart();
            }
            return rest;
        }

        /// <summary>The active objects in show's order: depth first, in the order they were made.</summary>
        public static IEnumerable<GameObject> ActiveObjects()
        {
            foreach (GameObject root in Loop.Roots)
                foreach (GameObject go in Walk(root.transform)) yield return go;
        }
        static IEnumerable<GameObject> Walk(Transform t)
        {
            // activeSelf is checked here, so an inactive object hides its whole subtree, active
            // children included.
            if (!t.gameObject.activeSelf) yield break;
            yield return t.gameObject;
            foreach (Transform c in t)
                foreach (GameObject go in Walk(c)) yield return go;
        }

        /// <summary>NAME, or NAME#k for the k-th active object of that name.</summary>
        public static GameObject Find(string name)
        {
            int index = 1;
            int hash = name.LastIndexOf('#');
            // "Button#2" gives index 2 and name "Button". hash > 0 keeps a leading # in the name,
            // and a non-numeric suffix such as "A#b" stays part of the name. "#0" finds the first
            // match, since Skip ignores a negative count.
            if (hash > 0 && int.TryParse(name.Substring(hash + 1), out int k)) { index = k; name = name.Substring(0, hash); }
            GameObject found = ActiveObjects().Where(g => g.name == name).Skip(index - 1).FirstOrDefault();
            return found ?? throw new CommandException("no active object " + name + (index > 1 ? "#" + index : ""));
        }

        /// <summary>
        /// Throws a CommandException naming the object and the component type it lacks.
        /// </summary>
        static T Need<T>(GameObject go) where T : Component =>
            go.GetComponent<T>() ?? throw new CommandException(go.name + " has no " + typeof(T).Name);

        static void Click(GameObject go)
        {
            Button b = Need<Button>(go);
            // A disabled button, or one on an inactive object, ignores the click without any
            // message.
            if (b.isActiveAndEnabled) b.onClick.Invoke();
        }
        static void Type(GameObject go, string text)
        {
            InputField f = Need<InputField>(go);
            f.text = text;
            // Listeners get the text as the field holds it after the assignment, as if editing had
            // just ended.
            f.onEndEdit.Invoke(f.text);
        }
        static void Slide(GameObject go, float value) => Need<Slider>(go).value = value;

        static void Pointer(GameObject go, string kind)
        {
            // One event object with no event system is shared by every handler on the object.
            var data = new PointerEventData(null);
            foreach (Component c in go.GetComponents<Component>())
            {
                // Only enabled behaviours on active objects get the event; plain components such
                // as Transform are skipped.
                if (!(c is Behaviour b) || !b.isActiveAndEnabled) continue;
                try
                {
                    switch (kind)
                    {
                        case "down": (c as IPointerDownHandler)?.OnPointerDown(data); break;
                        case "up": (c as IPointerUpHandler)?.OnPointerUp(data); break;
                        case "enter": (c as IPointerEnterHandler)?.OnPointerEnter(data); break;
                        case "exit": (c as IPointerExitHandler)?.OnPointerExit(data); break;
                        // An unknown kind stops the command at the first active behaviour. With no
                        // active behaviour on the object, it passes with no message.
                        default: throw new CommandException("pointer takes down, up, enter or exit");
                    }
                }
                catch (Exception e) when (!(e is CommandException)) { Debug.LogException(e); } // a handler's fault is logged, as the engine does
            }
        }

        void Show()
        {
            // Same traversal as ActiveObjects, but indented two spaces per depth.
            foreach (GameObject root in Loop.Roots) ShowTree(root.transform, 0);
        }
        void ShowTree(Transform t, int depth)
        {
            if (!t.gameObject.activeSelf) return;
            string line = new string(' ', depth * 2) + t.name;
            foreach (Component c in t.gameObject.GetComponents<Component>())
            {
                // Newlines are escaped so each object stays on one output line.
                if (c is Text text) line += " [Text: " + text.text.Replace("\n", "\\n") + "]";
                else if (c is InputField field) line += " [InputField: " + field.text + "]";
                else if (c is Slider slider) line += " [Slider: " + slider.value.ToString(CultureInfo.InvariantCulture) + "]";
            }
            output.WriteLine(line);
            foreach (Transform c in t) ShowTree(c, depth + 1);
        }

        void Inspect(GameObject go)
        {
            Transform t = go.transform;
            output.WriteLine(go.name + " position " + t.position + " rotation " + t.eulerAngles + " scale " + t.lossyScale + (go.activeInHierarchy ? "" : " (inactive)"));
            foreach (Component c in go.GetComponents<Component>())
            {
                if (c is Transform) continue;
                output.WriteLine("  " + c.GetType().Name + (c is Behaviour b && !b.enabled ? " (disabled)" : ""));
                // Public instance and static fields, inherited ones included. A static field is
                // read with a null target.
                foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
                    output.WriteLine("    " + f.Name + " = " + Format(f.GetValue(f.IsStatic ? null : c), 0));
                // Only public static properties declared on the component's own type and without
                // index parameters; instance properties are not listed.
                foreach (PropertyInfo p in c.GetType().GetProperties(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                    if (p.GetIndexParameters().Length == 0) output.WriteLine("    " + p.Name + " = " + Format(p.GetValue(null), 0));
            }
        }

        /// <summary>
        /// Collections and plain structs expand only at depth 0 and 1, and deeper values fall back
        /// to ToString. A list shows at most 12 items, so 20 items print 12 and then ", ... (20)".
        /// </summary>
        static string Format(object v, int depth)
        {
            switch (v)
            {
                case null: return "null";
                case bool b: return b ? "true" : "false";
                case string s: return "\"" + s + "\"";
                // A destroyed Unity object compares equal to null, so it prints as "null
                // (destroyed)". A live component prints as its name and type.
                case UnityEngine.Object o: return o == null ? "null (destroyed)" : o is Component ? o.name + " (" + o.GetType().Name + ")" : o.ToString();
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                case IDictionary d when depth < 2: return "{" + string.Join(", ", d.Keys.Cast<object>().Select(k => k + "=" + Format(d[k], depth + 1))) + "}";
                case IEnumerable e when depth < 2:
                    var items = e.Cast<object>().ToList();
                    return "[" + string.Join(", ", items.Take(12).Select(x => Format(x, depth + 1))) + (items.Count > 12 ? ", ... (" + items.Count + ")" : "") + "]";
            }
            Type t = v.GetType();
            // Types in the UnityEngine namespace are not expanded field by field; they print
            // through ToString.
            if (depth < 2 && (t.IsSerializable || t.IsValueType) && t.Namespace != "UnityEngine")
                return "{" + string.Join(", ", t.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.Name + "=" + Format(f.GetValue(v), depth + 1))) + "}";
            return v.ToString();
        }

        void Set(GameObject go, string field, string value)
        {
            foreach (Component c in go.GetComponents<Component>())
            {
                // Components are tried in GetComponents order, and the first with a public field
                // of that name takes the value; later ones are left alone.
                FieldInfo f = c.GetType().GetField(field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (f == null) continue;
                // Only string, bool and primitive fields are parsed, numbers with invariant
                // culture. A malformed value throws FormatException, which Execute reports as
                // usage.
                object parsed = f.FieldType == typeof(string) ? value
                    : f.FieldType == typeof(bool) ? bool.Parse(value)
                    : f.FieldType.IsPrimitive ? Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture)
                    : throw new CommandException(field + " is not a bool, number or string");
                f.SetValue(f.IsStatic ? null : c, parsed);
                return;
            }
            // Reached only when no component has a public field of that name.
            throw new CommandException(go.name + " has no public field " + field);
        }
    }
}
