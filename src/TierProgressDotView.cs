/*
 * Single progress dot that swaps its image between two inspector colours to show active or
 * inactive.
 */
using UnityEngine;
using UnityEngine.UI;

public class TierProgressDotView : MonoBehaviour
{
    [SerializeField] private Image _image;
    [SerializeField] private Color _activeColor;
    [SerializeField] private Color _inactiveColor;

    public void SetActive(bool active)
    {
        _image.color = active ? _activeColor : _inactiveColor;
    }
}
