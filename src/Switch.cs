/*
 * An on/off toggle that moves a knob between two anchored positions and swaps the background
 * color, either at once or with tweens of the same duration.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Switch : MonoBehaviour
{
    [SerializeField] RectTransform _knob;
    [SerializeField] Image _background;

    [SerializeField] Vector2 _onPos;
    [SerializeField] Vector2 _offPos;

    [SerializeField] Color _onColor;
    [SerializeField] Color _offColor;

    [SerializeField] float _switchDuration;

    bool _enabled;

    public void SetEnabled(bool enabled, bool animated = true) {
        _enabled = enabled;
        // Scaled-time tweens would not advance while time is frozen, so the final position and
        // color are set directly.
        if (!animated || Time.timeScale == 0) {
            _knob.anchoredPosition = _enabled ? _onPos : _offPos;
            _background.color = _enabled ? _onColor : _offColor;
        } else {
            _knob.DOAnchorPos(_enabled ? _onPos : _offPos, _switchDuration).Play();
            _background.DOColor(_enabled ? _onColor : _offColor, _switchDuration).Play();
        }
    }
}
