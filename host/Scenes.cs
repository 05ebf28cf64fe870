// What each loaded scene holds: the start makes the objects, components and inspector values
// that the jobs of scene 0 (menu), 1 (game) and 2 (editor) need. No scene file is written.
using System;
using UnityEngine;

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
                case 2: BuildEditor(session); break;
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

        /// <summary>A holder for prefabs: inactive, so its children are templates and never run.</summary>
        public static Transform Prefabs()
        {
            var holder = new GameObject("Prefabs");
            holder.SetActive(false);
            return holder.transform;
        }
    }
}
