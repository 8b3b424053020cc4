/*
 * A pressable UI button. Pointer down shifts the inner image and content up by _onClickOffSet,
 * while pointer up or a click puts them back at zero. A click also runs every action added with
 * AddOnClickListener. Listeners are combined into one multicast delegate, so adding the same
 * action twice runs it twice, and RemoveAllOnClickListeners drops them all at once.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SimpleButton : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
{
    [SerializeField] private TextMeshProUGUI _buttonText;
    [SerializeField] private RectTransform _insideButtonImageTransform;
    [SerializeField] private RectTransform _insideButtonContentTransform;
    
    [SerializeField] private float _onClickOffSet;
    
    [SerializeField] private Image _buttonImage;

    private Action _onClickAction;

    public void AddOnClickListener(Action onClickAction)
    {
        _onClickAction += onClickAction;
    }

    public void RemoveAllOnClickListeners()
    {
        _onClickAction = null;
    }

    public void SetButtonText(string text)
    {
        _buttonText.text = text;
    }
    
    public void OnPointerClick(PointerEventData eventData)
    {
        // The listeners run before the reset, so an exception in one of them skips this reset,
        // though pointer up resets too.
        _onClickAction?.Invoke();
        ResetAnimation();
    }

    private void ResetAnimation()
    {
        // Returns both inner transforms to a zero local position, so their resting spot in the
        // layout has to be zero.
        _insideButtonImageTransform.transform.localPosition = Vector3.zero;
        _insideButtonContentTransform.transform.localPosition = Vector3.zero;
    }

    private void ClickAnimation()
    {
        // A negative _onClickOffSet moves the inner parts down instead of up.
        _insideButtonImageTransform.transform.localPosition = Vector3.up * _onClickOffSet;
        _insideButtonContentTransform.transform.localPosition = Vector3.up * _onClickOffSet;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        ClickAnimation();
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        ResetAnimation();
    }
}
