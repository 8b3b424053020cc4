// Stand-in for DOTween's ease functions: the standard curves over the tween's time, 0..1.
using System;

namespace DG.Tweening {
    internal static class EaseCurve {
        const float Back = 1.70158f, BackInOut = Back * 1.525f;

        internal static float Evaluate(Ease ease, float t) {
            if (t <= 0) return 0;
            if (t >= 1) return 1;
            switch (ease) {
                case Ease.Linear: return t;
                case Ease.InSine: return 1 - MathF.Cos(t * MathF.PI / 2);
                case Ease.OutSine: return MathF.Sin(t * MathF.PI / 2);
                case Ease.InOutSine: return (1 - MathF.Cos(MathF.PI * t)) / 2;
                case Ease.InQuad: return In(t, 2);
                case Ease.InOutQuad: return InOut(t, 2);
                case Ease.InCubic: return In(t, 3);
                case Ease.OutCubic: return Out(t, 3);
                case Ease.InOutCubic: return InOut(t, 3);
                case Ease.InQuart: return In(t, 4);
                case Ease.OutQuart: return Out(t, 4);
                case Ease.InOutQuart: return InOut(t, 4);
                case Ease.InQuint: return In(t, 5);
                case Ease.OutQuint: return Out(t, 5);
                case Ease.InOutQuint: return InOut(t, 5);
                case Ease.InExpo: return MathF.Pow(2, 10 * t - 10);
                case Ease.OutExpo: return 1 - MathF.Pow(2, -10 * t);
                case Ease.InOutExpo: return t < 0.5f ? MathF.Pow(2, 20 * t - 10) / 2 : (2 - MathF.Pow(2, -20 * t + 10)) / 2;
                case Ease.InCirc: return 1 - MathF.Sqrt(1 - t * t);
                case Ease.OutCirc: return MathF.Sqrt(1 - (t - 1) * (t - 1));
                case Ease.InOutCirc: return t < 0.5f ? (1 - MathF.Sqrt(1 - 4 * t * t)) / 2 : (MathF.Sqrt(1 - MathF.Pow(-2 * t + 2, 2)) + 1) / 2;
                case Ease.InElastic: return -MathF.Pow(2, 10 * t - 10) * MathF.Sin((10 * t - 10.75f) * 2 * MathF.PI / 3);
                case Ease.OutElastic: return MathF.Pow(2, -10 * t) * MathF.Sin((10 * t - 0.75f) * 2 * MathF.PI / 3) + 1;
                case Ease.InOutElastic:
                    return t < 0.5f
                        ? -MathF.Pow(2, 20 * t - 10) * MathF.Sin((20 * t - 11.125f) * 2 * MathF.PI / 4.5f) / 2
                        : MathF.Pow(2, -20 * t + 10) * MathF.Sin((20 * t - 11.125f) * 2 * MathF.PI / 4.5f) / 2 + 1;
                case Ease.InBack: return (Back + 1) * t * t * t - Back * t * t;
                case Ease.OutBack: return 1 + (Back + 1) * MathF.Pow(t - 1, 3) + Back * MathF.Pow(t - 1, 2);
                case Ease.InOutBack:
                    return t < 0.5f
                        ? MathF.Pow(2 * t, 2) * ((BackInOut + 1) * 2 * t - BackInOut) / 2
                        : (MathF.Pow(2 * t - 2, 2) * ((BackInOut + 1) * (2 * t - 2) + BackInOut) + 2) / 2;
                case Ease.InBounce: return 1 - Bounce(1 - t);
                case Ease.OutBounce: return Bounce(t);
                case Ease.InOutBounce: return t < 0.5f ? (1 - Bounce(1 - 2 * t)) / 2 : (1 + Bounce(2 * t - 1)) / 2;
                default: return Out(t, 2); // OutQuad, the default ease
            }
        }

        static float In(float t, int power) { return MathF.Pow(t, power); }
        static float Out(float t, int power) { return 1 - MathF.Pow(1 - t, power); }
        static float InOut(float t, int power) { return t < 0.5f ? MathF.Pow(2, power - 1) * MathF.Pow(t, power) : 1 - MathF.Pow(-2 * t + 2, power) / 2; }

        static float Bounce(float t) {
            const float n = 7.5625f, d = 2.75f;
            if (t < 1 / d) return n * t * t;
            if (t < 2 / d) return n * (t -= 1.5f / d) * t + 0.75f;
            if (t < 2.5f / d) return n * (t -= 2.25f / d) * t + 0.9375f;
            return n * (t -= 2.625f / d) * t + 0.984375f;
        }
    }
}
