/*
 * Button that fires its click callbacks when a press ends, either by releasing the pointer or by
 * dragging it off the object. The pressing flag makes one press produce at most one call.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class SliderButton : MonoBehaviour, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler
{
    private bool _isPressing;
    /// <summary>
    /// Multicast delegate: each AddOnClickListener call adds another handler, and
    /// RemoveAllListeners drops all of them.
    /// </summary>
    private Action _onClick;

    public void AddOnClickListener(Action onClick)
    {
        _onClick += onClick;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (!_isPressing)
        {
            return;
        }

        _onClick?.Invoke();
        _isPressing = false;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        _isPressing = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (!_isPressing)
        {
            return;
        }

        _onClick?.Invoke();
        _isPressing = false;
    }

    public void RemoveAllListeners()
    {
        _onClick = null;
    }
}
