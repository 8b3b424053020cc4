/*
 * Ribbon entry whose open button activates the settings panel. The listener is added after the
 * base ribbon setup.
 */
using UnityEngine;

public class SettingsRibbonView : RibbonView
{
    [SerializeField]
    private SettingsPanelView _settingsPanelView;
    
    public override void Setup(float minSizeDelta, float maxSizeDelta, float height, bool active = false)
    {
        base.Setup(minSizeDelta, maxSizeDelta, height, active);

        // Each Setup call adds another listener. Repeated calls only make a click activate the
        // panel more than once.
        _openPanelButton.onClick.AddListener(() =>
        {
            _settingsPanelView.gameObject.SetActive(true);
        });
    }
}
