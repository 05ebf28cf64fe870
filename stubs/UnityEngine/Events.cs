// Stand-in for the engine's UnityEvent: persistent listeners (a target object and a method name,
// as a scene wires them, copied with the object by Instantiate) and runtime listeners.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    [Serializable]
    public class PersistentCall
    {
        public Object target;
        public string methodName;
        /// <summary>A fixed argument, or none: then the event's own argument is passed.</summary>
        public object[] arguments = new object[0];
    }

    [Serializable]
    public abstract class UnityEventBase
    {
        [SerializeField] List<PersistentCall> persistentCalls = new List<PersistentCall>();
        [NonSerialized] protected List<Delegate> runtimeCalls = new List<Delegate>();

        /// <summary>Wires a method of a scene object to the event, as the scene does.</summary>
        public void AddPersistentListener(Object target, string methodName, params object[] arguments) =>
            persistentCalls.Add(new PersistentCall { target = target, methodName = methodName, arguments = arguments });

        protected void InvokeAll(object[] eventArgs)
        {
            foreach (PersistentCall call in persistentCalls.ToList())
            {
                if (call.target == null) continue;
                object[] args = call.arguments.Length > 0 ? call.arguments : eventArgs;
                MethodInfo m = call.target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                    .Where(x => x.Name == call.methodName && x.GetParameters().Length == args.Length)
                    .OrderByDescending(x => x.GetParameters().Select((p, k) => args[k] == null || p.ParameterType.IsInstanceOfType(args[k])).All(b => b)).FirstOrDefault();
                if (m == null) { Debug.LogError("Missing method " + call.methodName + " on " + call.target); continue; }
                object[] converted = m.GetParameters().Select((p, k) => Convert(args[k], p.ParameterType)).ToArray();
                try { m.Invoke(call.target, converted); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            }
            foreach (Delegate d in runtimeCalls.ToList())
            {
                try { d.DynamicInvoke(eventArgs); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            }
        }
        static object Convert(object v, Type t) => v == null || t.IsInstanceOfType(v) ? v : System.Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture);
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void Invoke() => InvokeAll(new object[0]);
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        /// <summary>
        /// Listeners can only be added in this stub: there is no RemoveListener or
        /// RemoveAllListeners, both of which Unity's UnityEvent&lt;T0&gt; has.
        /// </summary>
        public void AddListener(UnityAction<T0> call) => runtimeCalls.Add(call);
        public void Invoke(T0 arg0) => InvokeAll(new object[] { arg0 });
    }
}

namespace UnityEngine.EventSystems
{
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerEnterHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler { void OnPointerExit(PointerEventData eventData); }
    public class EventSystem : Behaviour { }
    public class PointerEventData
    {
        /// <summary>
        /// The event system passed in is ignored, and no pointer data such as position or button is
        /// kept, unlike Unity's PointerEventData.
        /// </summary>
        public PointerEventData(EventSystem eventSystem) { }
    }
}
