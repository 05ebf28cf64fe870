// Stand-in for the engine's Instantiate: copies a GameObject's whole hierarchy with every component
// and its serialized fields (public or [SerializeField], not [NonSerialized]). Arrays, lists and
// [Serializable] plain objects are deep-copied; references that point inside the copied hierarchy,
// UnityEvent listeners included, point at the copies; other engine objects are shared.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// Copies hierarchies by reflection for Instantiate. It first builds every GameObject and
    /// component, recording each original against its copy in a reference-keyed map. It then copies
    /// serialized fields, so references into the copied tree point at the copies. Unlike Unity,
    /// only GameObjects and components can be instantiated here, not materials or other assets.
    /// </summary>
    static class Cloner
    {
        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

        internal static Object Clone(Object original, Transform parent, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null) throw new ArgumentException("Only GameObjects and components can be instantiated here.");

            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            Loop.BeginBuild();
            GameObject copy;
            try
            {
                copy = CopyTree(source, map);
                copy.name = source.name + "(Clone)";
                foreach (var pair in map.ToList())
                    if (pair.Key is Component from && !(from is Transform)) CopyFields(from, pair.Value, map);
                Transform t = copy.transform, s = source.transform;
                if (parent == null && position == null)
                {
                    t.localPosition = s.position; t.localRotation = s.rotation; t.localScale = s.localScale;
                }
                else
                {
                    if (parent != null) t.SetParent(parent, false);
                    if (position != null) { t.position = position.Value; t.rotation = rotation.Value; }
                }
            }
            finally { Loop.EndBuild(); }
            return original is GameObject ? copy : (Object)map[original];
        }

        static GameObject CopyTree(GameObject source, Dictionary<object, object> map)
        {
            Transform st = source.transform;
            Transform made = (Transform)Activator.CreateInstance(st.GetType(), true);
            var copy = new GameObject(source.name, made) { tag = source.tag };
            copy.activeSelfValue = source.activeSelfValue;
            made.localPosition = st.localPosition; made.localRotation = st.localRotation; made.localScale = st.localScale;
            if (st is RectTransform rs) ((RectTransform)made).sizeDelta = rs.sizeDelta;
            map[source] = copy;
            map[st] = made;
            foreach (Component c in source.components.Skip(1))
            {
                if (c.destroyed) continue;
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                if (c is Behaviour b) ((Behaviour)cc).enabled = b.enabled;
                copy.AttachComponent(cc);
                Loop.Added(cc);
                map[c] = cc;
            }
            foreach (Transform child in st.children.ToList())
                CopyTree(child.gameObject, map).transform.SetParent(made, false);
            return copy;
        }

        static FieldInfo[] SerializedFields(Type type)
        {
            if (fieldCache.TryGetValue(type, out var found)) return found;
            var list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly) continue;
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType) || (f.FieldType.IsArray && f.FieldType.GetArrayRank() > 1)) continue;
                    list.Add(f);
                }
            return fieldCache[type] = list.ToArray();
        }

        static void CopyFields(object from, object to, Dictionary<object, object> map)
        {
            foreach (FieldInfo f in SerializedFields(from.GetType()))
            {
                object v = f.GetValue(from);
                if (Copyable(v)) f.SetValue(to, CopyValue(v, map));
            }
        }

        static bool Copyable(object v)
        {
            if (v == null || v is Object || v is string || v is IList) return true;
            Type t = v.GetType();
            return t.IsValueType || t.IsSerializable;
        }

        static object CopyValue(object v, Dictionary<object, object> map)
        {
            switch (v)
            {
                case null: return null;
                case Object o: return map.TryGetValue(o, out object mapped) ? mapped : o;
                case string _: return v;
            }
            Type t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is decimal || (t.IsValueType && t.Namespace == "UnityEngine")) return v;
            // A plain object reached twice stays one shared copy here, and cycles end through the
            // map. Unity's serializer instead gives each field its own copy unless the field uses
            // SerializeReference.
            if (!t.IsValueType && map.TryGetValue(v, out object done)) return done;
            if (v is Array a)
            {
                Array na = Array.CreateInstance(t.GetElementType(), a.Length);
                map[v] = na;
                for (int k = 0; k < a.Length; k++) na.SetValue(CopyValue(a.GetValue(k), map), k);
                return na;
            }
            if (v is IList list && t.IsGenericType)
            {
                var nl = (IList)Activator.CreateInstance(t);
                map[v] = nl;
                foreach (object item in list) nl.Add(CopyValue(item, map));
                return nl;
            }
            if (t.IsValueType)
            {
                object boxed = v;
                CopyFields(v, boxed, map);
                return boxed;
            }
            if (!t.IsSerializable) return v;
            object copy = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
                ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
            map[v] = copy;
            CopyFields(v, copy, map);
            return copy;
        }
    }
}
