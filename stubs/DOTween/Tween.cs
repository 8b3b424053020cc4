// Stand-in for DOTween's tweens: Tween (its state and playback), Tweener (one value through a getter and
// setter), Sequence (tweens, intervals and callbacks placed on a timeline), and the engine hook: a
// "[DOTween]" object whose DOTweenComponent steps every running tween each frame by Time.deltaTime
// (unscaled for delayed calls). Like DOTween's safe mode, a tween whose target object was destroyed is
// dropped, and an error in a callback or setter is logged as a warning.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening {
    public abstract class Tween {
        // Float sums of durations are taken as equal within this margin (seconds).
        internal const float Eps = 1e-4f;

        // Read by the project's own yield instructions: alive (not killed), started, place in the loop.
        public bool active = true;
        public bool playedOnce;
        public float position;

        internal float duration, delay, elapsedDelay, elapsed;
        internal int loops = 1, completedLoops;
        internal bool autoKill = true, isComplete, isSequenced, independentUpdate;
        internal Ease ease = Ease.OutQuad;
        internal object target;
        internal TweenCallback onStart, onStepComplete, onComplete;

        internal float FullDuration { get { return duration * loops; } }

        // Called by the manager once a frame, for tweens that are not inside a sequence.
        internal void Step(float dt) {
            if (elapsedDelay < delay) {
                elapsedDelay += dt;
                if (elapsedDelay < delay) return;
                dt = elapsedDelay - delay;
                elapsedDelay = delay;
            }
            Goto(elapsed + dt, true);
            if (active && isComplete && autoKill) Kill();
        }

        // Moves the tween (forward) to the given time since its start, loops included.
        internal void Goto(float to, bool callbacks) {
            if (isComplete) return;
            if (!playedOnce) {
                playedOnce = true;
                Startup();
                if (callbacks) Fire(onStart);
                if (!active) return;
            }
            if (duration <= 0 && loops < 0) loops = 1;
            int reached;
            if (loops > 0 && to >= FullDuration - Eps) {
                to = FullDuration;
                reached = loops;
            } else {
                reached = (int)((to + Eps) / duration);
            }
            // An endless loop that fell far behind only plays its last rounds.
            if (loops < 0 && reached - completedLoops > 2) completedLoops = reached - 2;
            while (completedLoops < reached) {
                Apply(duration, callbacks);
                completedLoops++;
                if (callbacks) Fire(onStepComplete);
                if (!active) return;
                if (completedLoops == loops) {
                    isComplete = true;
                    break;
                }
                Rewind();
            }
            elapsed = to;
            if (isComplete) {
                position = duration;
                if (callbacks) Fire(onComplete);
            } else {
                Apply(Math.Max(0, to - completedLoops * duration), callbacks);
            }
        }

        // Jumps to the end without the nested callbacks; an endless tween ends its current loop.
        internal void Complete() {
            if (!active || isComplete) return;
            if (loops < 0) {
                if (!playedOnce) { playedOnce = true; Startup(); }
                Apply(duration, false);
                return;
            }
            Goto(FullDuration, false);
            Fire(onComplete);
        }

        internal void Kill() {
            if (!active) return;
            active = false;
            OnKilled();
        }

        internal void Fire(TweenCallback callback) {
            if (callback == null) return;
            try { callback(); } catch (Exception e) { Debug.LogWarning("DOTween: an error inside a tween callback was caught: " + e); }
        }

        internal virtual void Startup() { }
        internal virtual void OnKilled() { }
        // Applies the place `pos` within the current loop.
        internal abstract void Apply(float pos, bool callbacks);
        // Back to the start of a loop.
        internal virtual void Rewind() { position = 0; }
    }

    public abstract class Tweener : Tween { }

    // A tweener of one value: takes the start from the getter when it starts, then sets evaluate(start, eased time).
    internal sealed class TweenerCore<T> : Tweener {
        readonly Func<T> getter;
        readonly Action<T> setter;
        readonly Func<T, float, T> evaluate;
        T start;
        bool failed;

        internal TweenerCore(object target, Func<T> getter, Action<T> setter, Func<T, float, T> evaluate, float duration) {
            this.target = target;
            this.getter = getter;
            this.setter = setter;
            this.evaluate = evaluate;
            this.duration = duration;
        }

        internal override void Startup() {
            try { start = getter(); } catch (Exception e) { Fail(e); }
        }

        internal override void Apply(float pos, bool callbacks) {
            position = pos;
            if (!active || failed || target is UnityEngine.Object o && o == null) return;
            try { setter(evaluate(start, EaseCurve.Evaluate(ease, duration <= 0 ? 1 : pos / duration))); } catch (Exception e) { Fail(e); }
        }

        internal override void Rewind() { Apply(0, false); }

        void Fail(Exception e) {
            Debug.LogWarning("DOTween: a tween's target failed and the tween was stopped: " + e.Message);
            failed = true;
            if (!isSequenced) Kill();
        }
    }

    public sealed class Sequence : Tween {
        sealed class Item { public float at; public Tween tween; public TweenCallback callback; }

        readonly List<Item> items = new List<Item>();
        Item[] ordered;
        internal float lastInsert;
        float last = -1;

        internal Sequence() { }

        internal Sequence Place(float at, Tween t) {
            if (t == null) return this;
            TweenManager.Remove(t);
            t.isSequenced = true;
            t.autoKill = false;
            at += t.delay;
            t.delay = t.elapsedDelay = 0;
            if (t.loops < 0) t.loops = 1;
            items.Add(new Item { at = at, tween = t });
            lastInsert = at;
            duration = Math.Max(duration, at + t.FullDuration);
            return this;
        }

        internal Sequence Place(float at, TweenCallback callback) {
            items.Add(new Item { at = at, callback = callback });
            lastInsert = at;
            duration = Math.Max(duration, at);
            return this;
        }

        internal override void Startup() { ordered = items.OrderBy(i => i.at).ToArray(); }

        internal override void Apply(float pos, bool callbacks) {
            position = pos;
            foreach (var item in ordered) {
                if (!active) return;
                if (item.callback != null) {
                    if (item.at > last && item.at <= pos && callbacks) Fire(item.callback);
                } else if (pos >= item.at) {
                    // As in safe mode, a nested tween whose target was destroyed kills its sequence.
                    if (item.tween.target is UnityEngine.Object o && o == null) { Kill(); return; }
                    item.tween.Goto(Math.Min(pos - item.at, item.tween.FullDuration), callbacks);
                }
            }
            last = pos;
        }

        // A new loop puts its started tweens back at their start, the latest placed first.
        internal override void Rewind() {
            position = 0;
            last = -1;
            for (var i = ordered.Length - 1; i >= 0; i--) {
                var t = ordered[i].tween;
                if (t == null || !t.playedOnce) continue;
                t.completedLoops = 0;
                t.isComplete = false;
                t.elapsed = 0;
                t.Rewind();
            }
        }

        internal override void OnKilled() {
            foreach (var item in items) item.tween?.Kill();
        }
    }

    internal static class TweenManager {
        static readonly List<Tween> tweens = new List<Tween>();
        static Core.DOTweenComponent component;

        internal static T Add<T>(T t) where T : Tween {
            // Made on first use and again whenever the engine lost it; tweens of the lost engine go with it.
            if (component == null) {
                foreach (var old in tweens) old.active = false;
                tweens.Clear();
                var go = new GameObject("[DOTween]");
                component = go.AddComponent<Core.DOTweenComponent>();
                UnityEngine.Object.DontDestroyOnLoad(go);
            }
            tweens.Add(t);
            return t;
        }

        internal static void Remove(Tween t) { tweens.Remove(t); }

        internal static void Update(float deltaTime, float unscaledDeltaTime) {
            foreach (var t in tweens.ToArray()) {
                if (!t.active) continue;
                if (t.target is UnityEngine.Object o && o == null) t.Kill();
                else t.Step(t.independentUpdate ? unscaledDeltaTime : deltaTime);
            }
            tweens.RemoveAll(t => !t.active);
        }

        internal static int Kill(object target, bool complete) {
            var count = 0;
            foreach (var t in tweens.ToArray()) {
                if (!t.active || !ReferenceEquals(t.target, target)) continue;
                if (complete) t.Complete();
                t.Kill();
                count++;
            }
            return count;
        }
    }
}

namespace DG.Tweening.Core {
    // The engine object that steps every tween once a frame.
    public class DOTweenComponent : MonoBehaviour {
        void Update() { TweenManager.Update(Time.deltaTime, Time.unscaledDeltaTime); }
    }
}
