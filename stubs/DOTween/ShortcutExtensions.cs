// Stand-in for DOTween's shortcut methods: tweens of Transform/RectTransform values, Graphic colours and
// CanvasGroup alpha that the game starts on its components, and DOKill on a component's tweens.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening {
    public static class ShortcutExtensions {
        static readonly System.Random random = new System.Random();

        static Tweener Make<T>(Component target, Func<T> getter, Action<T> setter, Func<T, float, T> evaluate, float duration) {
            return TweenManager.Add(new TweenerCore<T>(target, getter, setter, evaluate, duration));
        }

        static Tweener To(Component target, Func<Vector3> getter, Action<Vector3> setter, Vector3 end, float duration) {
            return Make(target, getter, setter, (s, k) => Lerp(s, end, k), duration);
        }

        static Tweener To(Component target, Func<Vector2> getter, Action<Vector2> setter, Vector2 end, float duration) {
            return Make(target, getter, setter, (s, k) => s + (end - s) * k, duration);
        }

        internal static Tweener To(Component target, Func<float> getter, Action<float> setter, float end, float duration) {
            return Make(target, getter, setter, (s, k) => s + (end - s) * k, duration);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) {
            return To(target, () => target.localScale, v => target.localScale = v, endValue, duration);
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration) {
            return To(target, () => target.position, v => target.position = v, endValue, duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration) {
            return To(target, () => target.localPosition, v => target.localPosition = v, endValue, duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration) {
            return To(target, () => target.localPosition.y, y => {
                var p = target.localPosition;
                target.localPosition = new Vector3(p.x, y, p.z);
            }, endValue, duration);
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) {
            return Rotate(target, () => target.rotation.eulerAngles, v => target.rotation = Quaternion.Euler(v.x, v.y, v.z), endValue, duration, mode);
        }

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast) {
            return Rotate(target, () => target.localRotation.eulerAngles, v => target.localRotation = Quaternion.Euler(v.x, v.y, v.z), endValue, duration, mode);
        }

        static Tweener Rotate(Transform target, Func<Vector3> getter, Action<Vector3> setter, Vector3 end, float duration, RotateMode mode) {
            // Every mode but FastBeyond360, WorldAxisAdd and LocalAxisAdd included, turns the
            // short way to the end angles here; DOTween instead adds the value to the current
            // rotation for those two add modes.
            if (mode == RotateMode.FastBeyond360) return To(target, getter, setter, end, duration);
            return Make(target, getter, setter, (s, k) => new Vector3(s.x + Turn(end.x - s.x) * k, s.y + Turn(end.y - s.y) * k, s.z + Turn(end.z - s.z) * k), duration);
        }

        // The short way round, in -180..180 degrees.
        static float Turn(float degrees) { return ((degrees % 360 + 540) % 360) - 180; }

        // Punches swing from the start towards start + punch and back, `vibrato` half-swings fading to
        // rest at the start; elasticity scales the swings past the start.
        public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1) {
            return Make(target, () => target.localScale, v => target.localScale = v, (s, k) => Punch(s, punch, k, vibrato, elasticity), duration);
        }

        public static Tweener DOPunchPosition(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1) {
            return Make(target, () => target.localPosition, v => target.localPosition = v, (s, k) => Punch(s, punch, k, vibrato, elasticity), duration);
        }

        public static Tweener DOPunchRotation(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1) {
            return Make(target, () => target.localRotation.eulerAngles, v => target.localRotation = Quaternion.Euler(v.x, v.y, v.z),
                (s, k) => Punch(s, punch, k, vibrato, elasticity), duration);
        }

        static Vector3 Punch(Vector3 start, Vector3 punch, float k, int vibrato, float elasticity) {
            var wave = MathF.Sin(MathF.PI * Math.Max(1, vibrato) * k) * (1 - k);
            if (wave < 0) wave *= elasticity;
            return Lerp(start, start + punch, wave);
        }

        // Shakes the local position through random points in the XY plane, each turned about
        // 180 +- randomness degrees from the last, then back to the start.
        public static Tweener DOShakePosition(this Transform target, float duration, float strength, int vibrato, float randomness, bool snapping, bool fadeOut) {
            var count = Math.Max(2, (int)(vibrato * duration));
            var points = new Vector3[count + 1];
            var angle = (float)random.NextDouble() * 360;
            for (var i = 1; i < count; i++) {
                angle += 180 + ((float)random.NextDouble() * 2 - 1) * randomness;
                var size = fadeOut ? strength * (1 - (float)i / count) : strength;
                var rad = angle * MathF.PI / 180;
                points[i] = new Vector3(MathF.Cos(rad) * size, MathF.Sin(rad) * size, 0);
            }
            var t = Make(target, () => target.localPosition, v => target.localPosition = v, (s, k) => {
                var at = Math.Clamp(k, 0, 1) * count;
                var i = Math.Min((int)at, count - 1);
                var v = s + Lerp(points[i], points[i + 1], at - i);
                return snapping ? new Vector3(MathF.Round(v.x), MathF.Round(v.y), MathF.Round(v.z)) : v;
            }, duration);
            return t.SetEase(Ease.Linear);
        }

        // Moves the position from where it is through the path's points on a Catmull-Rom curve, each
        // stretch taking time in proportion to its length.
        public static Tweener DOPath(this Transform target, Vector3[] path, float duration, PathType pathType) {
            // pathType is ignored: every path is a Catmull-Rom curve here, whereas DOTween moves
            // along straight lines between the points for PathType.Linear.
            return Make(target, () => target.position, v => target.position = v, (s, k) => {
                var p = new Vector3[path.Length + 1];
                p[0] = s;
                Array.Copy(path, 0, p, 1, path.Length);
                var lengths = new float[p.Length - 1];
                var total = 0f;
                for (var i = 0; i < lengths.Length; i++) total += lengths[i] = (p[i + 1] - p[i]).magnitude;
                if (total <= 0) return p[p.Length - 1];
                var left = Math.Clamp(k, 0, 1) * total;
                var n = 0;
                while (n < lengths.Length - 1 && left > lengths[n]) left -= lengths[n++];
                var u = lengths[n] > 0 ? left / lengths[n] : 1;
                var a = n > 0 ? p[n - 1] : Lerp(p[n], p[n + 1], -1);
                var d = n + 2 < p.Length ? p[n + 2] : Lerp(p[n], p[n + 1], 2);
                return CatmullRom(a, p[n], p[n + 1], d, u);
            }, duration);
        }

        static Vector3 CatmullRom(Vector3 a, Vector3 b, Vector3 c, Vector3 d, float u) {
            float F(float p0, float p1, float p2, float p3) {
                return 0.5f * (2 * p1 + (p2 - p0) * u + (2 * p0 - 5 * p1 + 4 * p2 - p3) * u * u + (3 * p1 - p0 - 3 * p2 + p3) * u * u * u);
            }
            return new Vector3(F(a.x, b.x, c.x, d.x), F(a.y, b.y, c.y, d.y), F(a.z, b.z, c.z, d.z));
        }

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration) {
            return To(target, () => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration);
        }

        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration) {
            return To(target, () => target.sizeDelta, v => target.sizeDelta = v, endValue, duration);
        }

        public static Tweener DOPivot(this RectTransform target, Vector2 endValue, float duration) {
            return To(target, () => target.pivot, v => target.pivot = v, endValue, duration);
        }

        public static Tweener DOColor(this Graphic target, Color endValue, float duration) {
            return Make(target, () => target.color, c => target.color = c, (s, k) => new Color(
                s.r + (endValue.r - s.r) * k, s.g + (endValue.g - s.g) * k, s.b + (endValue.b - s.b) * k, s.a + (endValue.a - s.a) * k), duration);
        }

        // Fades only the alpha, keeping whatever colour the graphic has meanwhile.
        public static Tweener DOFade(this Graphic target, float endValue, float duration) {
            return To(target, () => target.color.a, a => {
                var c = target.color;
                target.color = new Color(c.r, c.g, c.b, a);
            }, endValue, duration);
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) {
            return To(target, () => target.alpha, a => target.alpha = a, endValue, duration);
        }

        // Kills the running tweens started on this component (completing them first if asked).
        public static int DOKill(this Component target, bool complete = false) {
            return TweenManager.Kill(target, complete);
        }

        // Unclamped, unlike Vector3.Lerp: eases and paths reach past the ends.
        static Vector3 Lerp(Vector3 a, Vector3 b, float k) { return a + (b - a) * k; }
    }
}
