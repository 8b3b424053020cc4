/*
 * Abstract UI button that turns pointer events into a press animation and click callbacks. Pointer
 * down, when interactable, shifts the inner image and content by _onClickOffSet and reports true
 * through OnButtonDown; pointer up undoes that and reports false. A click goes to the click
 * listeners when interactable and to the disabled-click listeners otherwise. Subclasses supply
 * colors and sprites through the protected setup methods, and SetInteractable swaps them and
 * nudges the content.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public abstract class BevelButton : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler {
  [SerializeField] TextMeshProUGUI _buttonText;
  [SerializeField] RectTransform _insideButtonImageTransform;
  [SerializeField] RectTransform _insideButtonContentTransform;
  [SerializeField] float _onClickOffSet;
  [SerializeField] Image _buttonImage;

  Sprite _enabledSprite;
  Color _enabledColor;
  Sprite _disabledSprite;
  Color _disabledColor;

  Action _onClickAction;
  Action _onDisabledClickAction;
  /// <summary>
  /// Starts false, so until SetInteractable(true) is called, presses are ignored and clicks reach
  /// only the disabled-click listeners.
  /// </summary>
  bool _isInteractable;
  bool _isBeingPressed;
  bool _isDisabledOffsetEnabled = true;

  public Action<bool> OnButtonDown { get; set; }

  protected void SetupColors(Color activeColor, Color inactiveColor) {
    _enabledColor = activeColor;
    _disabledColor = inactiveColor;
    _buttonImage.color = _isInteractable ? _enabledColor : _disabledColor;
  }

  /// <summary>
  /// One sprite serves both states, so only the colors from SetupColors tell enabled and disabled
  /// apart.
  /// </summary>
  protected void SetupSprites(Sprite sprite) {
    _enabledSprite = sprite;
    _disabledSprite = sprite;
    _buttonImage.sprite = _isInteractable ? _enabledSprite : _disabledSprite;
  }

protected void SetupSprites(ISpriteConfig spriteConfig) {
    _enabledSprite = spriteConfig.buttonActive;
    _disabledSprite = spriteConfig.buttomInactive;
    _buttonImage.sprite = _isInteractable ? _enabledSprite : _disabledSprite;
  }

  protected void SetDisabledOffset(bool isEnabled) {
    _isDisabledOffsetEnabled = isEnabled;
  }

  public void AddOnDisabledClickListener(Action onDisabledClick) {
    _onDisabledClickAction += onDisabledClick;
  }

  public virtual void SetInteractable(bool isInteractable) {
    _isInteractable = isInteractable;
    _buttonImage.sprite = _isInteractable ? _enabledSprite : _disabledSprite;
    _buttonImage.color = _isInteractable ? _enabledColor : _disabledColor;

    // While pressed, the content keeps its pressed offset; ResetAnimation puts it back at zero on
    // release.
    if (_isBeingPressed) {
        return;
    }    
    if (!_isDisabledOffsetEnabled) {
        return;
    }
    // Disabled content sits at 60% of the press offset: an offset of 10 puts it at y 6, while a
    // press shows y 10.
    _insideButtonContentTransform.localPosition = _isInteractable ? Vector3.zero : Vector3.up * _onClickOffSet * 0.6f;
  }

  /// <summary>
  /// Listeners are combined with +=, so adding the same action twice runs it twice per click.
  /// </summary>
  public void AddOnClickListener(Action onClickAction) {
    _onClickAction += onClickAction;
  }

  public void RemoveAllOnClickListeners() {
    _onClickAction = null;
    _onDisabledClickAction = null;
  }

  public void SetButtonText(string text) {
    _buttonText.text = text;
  }

  public void OnPointerClick(PointerEventData eventData) {
    if (_isInteractable) {
      _onClickAction?.Invoke();
    } else {
      _onDisabledClickAction?.Invoke();
    }
  }

  void ResetAnimation() {
    _isBeingPressed = false;
    OnButtonDown?.Invoke(_isBeingPressed);
    _insideButtonImageTransform.transform.localPosition = Vector3.zero;
    _insideButtonContentTransform.transform.localPosition = Vector3.zero;
  }

  void ClickAnimation() {
    _isBeingPressed = true;
    OnButtonDown?.Invoke(_isBeingPressed);
    _insideButtonImageTransform.transform.localPosition = Vector3.up * _onClickOffSet;
    _insideButtonContentTransform.transform.localPosition = Vector3.up * _onClickOffSet;
  }

  public void OnPointerDown(PointerEventData eventData) {
    if (!_isInteractable) {
      return;
    }
    ClickAnimation();
  }

  public void OnPointerUp(PointerEventData eventData) {
    // Only a press that began while interactable is undone, so releasing after a rejected pointer
    // down does nothing.
    if (!_isBeingPressed) {
      return;
    }
    ResetAnimation();
  }
}
