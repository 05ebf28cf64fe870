// What each loaded scene holds: the start makes the objects, components and inspector values
// that the jobs of scene 0 (menu), 1 (game) and 2 (editor) need. No scene file is written.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        public static void Build(int scene, Session session)
        {
            switch (scene)
            {
                case 0: BuildMenu(session); break;
                case 1: BuildGame(session); break;
                case 2: BuildEditor(); break;
                default: Debug.LogError("Scene " + scene + " does not exist"); break;
            }
        }

        /// <summary>A new object named name under parent (or at the root), with components of the given types.</summary>
        public static GameObject Make(string name, Transform parent = null, params Type[] components)
        {
            var go = new GameObject(name, components);
            if (parent != null) go.transform.SetParent(parent, false);
            return go;
        }
        public static T Add<T>(GameObject go) where T : Component => go.AddComponent<T>();

        /// <summary>
        /// The command-line reader, given the start's mixers, and the error alert: a root object that
        /// keeps itself (and its alert) across scene loads.
        /// </summary>
        static void CommandLinesAndAlert(Session session, Transform parent)
        {
            var lines = Add<CommandLines>(Make("CommandLines", parent));
            lines.general = session.General;
            lines.music = session.Music;
            var catcher = Add<ErrorCatcher>(Make("ErrorCatcher", null, typeof(RectTransform)));
            catcher.button = (RectTransform)Make("Alert", catcher.transform, typeof(RectTransform)).transform;
            catcher.button.anchoredPosition = new Vector2(0, 30);
            catcher.textOutput = Label("AlertText", catcher.button);
            Btn("Hide", catcher.button, catcher, "Hide");
            Btn("SaveLog", catcher.button, catcher, "SaveLog");
        }

        /// <summary>A placeholder: an object with a MeshRenderer and a plain Material, hidden until the code shows it when active is false.</summary>
        static GameObject Placeholder(string name, Transform parent, Material material, bool active = true)
        {
            GameObject go = Make(name, parent);
            Add<MeshRenderer>(go).sharedMaterial = material;
            go.SetActive(active);
            return go;
        }

        static Text Label(string name, Transform parent, string text = "")
        {
            var label = Add<Text>(Make(name, parent, typeof(RectTransform)));
            label.text = text;
            return label;
        }

        static Button Btn(string name, Transform parent, UnityEngine.Object target, string method, params object[] args)
        {
            var b = Add<Button>(Make(name, parent, typeof(RectTransform)));
            b.onClick.AddPersistentListener(target, method, args);
            return b;
        }

        /// <summary>A holder for prefabs: inactive, so its children are templates and never run.</summary>
        public static Transform Prefabs()
        {
            var holder = new GameObject("Prefabs");
            holder.SetActive(false);
            return holder.transform;
        }
    }
}
