/*
 * Shows an item icon inside a machine. A darkened base image sits under a white copy whose fill
 * shows progress, and an optional automation logo spins. Setup reapplies the stored automation
 * flag, so SetAutomation may be called before or after it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ItemInMachineView : MonoBehaviour {
    public Image image;
    public Image fillImage;
    public Image automationLogo;
    public Color disabledColor;
    [SerializeField] private Sprite _fastProduction;

    private bool _isAutomated;
    private Sprite _itemSprite;
    private float _logoRotationSpeed = 180f;
   
    public void Setup(ItemSprite itemSprite) {
        _itemSprite = itemSprite.Sprite;
        
        image.sprite = _itemSprite;
        image.color = Color.Lerp(itemSprite.Color, Color.black, 0.2f);
        
        fillImage.sprite = _itemSprite;
        fillImage.color = Color.white;

        fillImage.fillAmount = 0;
        
        automationLogo.color = itemSprite.Color;
        automationLogo.enabled = _isAutomated;
    }

    public void SetFillAmount(float fillValue) {
        fillImage.fillAmount = fillValue;
    }

    public void SetFast(bool isFast) {
        // A Simple image ignores fillAmount, so fast mode shows the icon fully filled.
        fillImage.type = isFast ? Image.Type.Simple : Image.Type.Filled;
    }

    public void SetAutomation(bool isAutomated) {
        automationLogo.enabled = isAutomated;
        _isAutomated = isAutomated;
    }

    private void Update() {
        if (_isAutomated) {
            automationLogo.transform.Rotate(Vector3.forward, _logoRotationSpeed * Time.deltaTime);
        }
    }
}
