// Stand-in for DOTween's ease functions: the curves of the eases the game names, over the tween's time, 0..1.
using System;

namespace DG.Tweening {
    internal static class EaseCurve {
        const float Back = 1.70158f, BackInOut = Back * 1.525f;

        internal static float Evaluate(Ease ease, float t) {
            if (t <= 0) return 0;
            if (t >= 1) return 1;
            // Eases not listed here fall back to the OutQuad curve in this stub, whereas DOTween
            // gives each Ease value its own curve.
            switch (ease) {
                case Ease.Linear: return t;
                case Ease.InQuad: return In(t, 2);
                case Ease.InOutQuad: return InOut(t, 2);
                case Ease.OutCubic: return Out(t, 3);
                case Ease.InQuart: return In(t, 4);
                case Ease.OutQuint: return Out(t, 5);
                case Ease.InExpo: return MathF.Pow(2, 10 * t - 10);
                case Ease.InOutBack:
                    return t < 0.5f
                        ? MathF.Pow(2 * t, 2) * ((BackInOut + 1) * 2 * t - BackInOut) / 2
                        : (MathF.Pow(2 * t - 2, 2) * ((BackInOut + 1) * (2 * t - 2) + BackInOut) + 2) / 2;
                default: return Out(t, 2); // OutQuad, the default ease
            }
        }

        static float In(float t, int power) { return MathF.Pow(t, power); }
        static float Out(float t, int power) { return 1 - MathF.Pow(1 - t, power); }
        static float InOut(float t, int power) { return t < 0.5f ? MathF.Pow(2, power - 1) * MathF.Pow(t, power) : 1 - MathF.Pow(-2 * t + 2, power) / 2; }
    }
}
