/*
 * Settings panel that inherits PanelView's close and Escape handling. Its rate-us button opens
 * AppRating, and that listener is removed on destroy.
 */
using DG.Tweening;
using Stores;
using UnityEngine;
using UnityEngine.UI;

public class SettingsPanelView : PanelView
{ 
    [SerializeField]
    Button _rateUsButton;

    private void Awake()
    {
        _rateUsButton.onClick.AddListener(AppRating.Open);
    }

    private void OnDestroy()
    {
        _rateUsButton.onClick.RemoveAllListeners();
    }
}
