// Stand-in for DOTween's entry points: DOTween.To/Sequence, DOVirtual, the callback and getter/setter
// delegates and the enums the game names (Ease, RotateMode, PathType).
using DG.Tweening.Core;

namespace DG.Tweening.Core {
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T value);
}

namespace DG.Tweening {
    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);

    // The eases the game names, and OutQuad, a tween's default ease; it comes first, so default(Ease) is OutQuad.
    public enum Ease { OutQuad, Linear, InQuad, InOutQuad, OutCubic, InQuart, OutQuint, InExpo, InOutBack }

    // Fast turns each axis the short way to the end angles; FastBeyond360 tweens the angles as given.
    public enum RotateMode { Fast, FastBeyond360 }

    public enum PathType { CatmullRom }

    public static class DOTween {
        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) {
            return ShortcutExtensions.To(null, () => getter(), x => setter(x), endValue, duration);
        }

        public static Sequence Sequence() { return TweenManager.Add(new Sequence()); }
    }

    public static class DOVirtual {
        // A delayed call is an interval sequence that calls back when it ends; it runs on unscaled time.
        public static Tween DelayedCall(float delay, TweenCallback callback) {
            var s = DOTween.Sequence();
            s.independentUpdate = true;
            return s.AppendInterval(delay).OnStepComplete(callback);
        }

        public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate) {
            var value = from;
            return DOTween.To(() => value, x => onVirtualUpdate(value = x), to, duration);
        }
    }
}
