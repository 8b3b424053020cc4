// Stand-in for DOTween's chained settings and controls on tweens (SetEase, SetDelay, SetLoops, OnStart,
// OnStepComplete, OnComplete, Play, Kill, IsPlaying...) and the Sequence builders.
using System;

namespace DG.Tweening {
    public static class TweenSettingsExtensions {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }

        // Before the start only; inside a sequence the delay moves the tween's place.
        public static T SetDelay<T>(this T t, float delay) where T : Tween {
            if (!t.playedOnce) t.delay = delay;
            return t;
        }

        // -1 loops forever; each loop starts over.
        public static T SetLoops<T>(this T t, int loops) where T : Tween {
            if (!t.playedOnce) t.loops = loops == 0 ? 1 : loops;
            return t;
        }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { t.onStart = action; return t; }
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { t.onStepComplete = action; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }

        public static Sequence Append(this Sequence s, Tween t) { return s.Place(s.duration, t); }
        public static Sequence Join(this Sequence s, Tween t) { return s.Place(s.lastInsert, t); }
        public static Sequence Insert(this Sequence s, float atPosition, Tween t) { return s.Place(atPosition, t); }
        public static Sequence AppendCallback(this Sequence s, TweenCallback callback) { return s.Place(s.duration, callback); }

        public static Sequence AppendInterval(this Sequence s, float interval) {
            s.lastInsert = s.duration;
            s.duration += Math.Max(0, interval);
            return s;
        }
    }

    public static class TweenExtensions {
        // Nothing pauses a tween here: it plays from its creation, so Play has nothing to do.
        public static T Play<T>(this T t) where T : Tween { return t; }

        // A tween inside a sequence is only killed with its sequence.
        public static void Kill(this Tween t, bool complete = false) {
            if (t == null || !t.active || t.isSequenced) return;
            if (complete) t.Complete();
            t.Kill();
        }

        public static bool IsPlaying(this Tween t) { return t.active && !t.isComplete; }
        public static bool IsComplete(this Tween t) { return t.isComplete; }
        public static int CompletedLoops(this Tween t) { return t.completedLoops; }
    }
}
