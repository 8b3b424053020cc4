// Stand-in for UnityEngine.Events: UnityEvent / UnityEvent<T0> with runtime listeners (which Instantiate does not
// copy, as in Unity).
using System;
using System.Collections.Generic;

namespace UnityEngine.Events {
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    [Serializable]
    public class UnityEvent {
        /// <summary>
        /// No persistent listeners set in the Inspector are kept or invoked, unlike Unity's
        /// UnityEvent.
        /// </summary>
        [NonSerialized] readonly List<UnityAction> _listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { _listeners.Add(call); }
        public void RemoveListener(UnityAction call) { _listeners.Remove(call); }
        public void RemoveAllListeners() { _listeners.Clear(); }
        public void Invoke() { foreach (var l in _listeners.ToArray()) l(); }
    }

    [Serializable]
    public class UnityEvent<T0> {
        [NonSerialized] readonly List<UnityAction<T0>> _listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { _listeners.Add(call); }
        public void Invoke(T0 arg0) { foreach (var l in _listeners.ToArray()) l(arg0); }
    }
}
