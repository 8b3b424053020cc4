/*
 * Wraps DOTween's getter/setter tween so callers pass only a setter. A local float, captured by
 * both lambdas, carries the tweened value from 0 to 1, or from start to end, and hands each new
 * value to the setter.
 */
using System;
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine;

public static class DoTween
{
    public static Tween To(Action<float> setter, float duration)
    {
        var t = 0f;
        return DOTween.To(() => t, x => setter(t = x), 1f, duration);
    }

    public static Tween To(float start, float end, Action<float> setter, float duration)
    {
        var t = start;
        return DOTween.To(() => t, (x) => setter(t = x), end, duration);
    }
    
    public static Tween To (Action<float> setter, float duration, int steps) {
        var t = 0f;
        var step = 1 / (float)steps;
        // Snaps each value to a multiple of 1/steps; with 4 steps the step is 0.25, so a raw value
        // of 0.3 gives round(1.2) * 0.25 = 0.25.
        return DOTween.To(() => t, x => setter(t = step * Mathf.Round(x / step)), 1f, duration);
    }
}
