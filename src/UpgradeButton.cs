/*
 * Buy button that applies configured colours and sprites and shows a formatted cost. The cost text
 * turns white when the button is interactable and takes the cannot-afford colour otherwise.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UpgradeButton : BevelButton
{
    [SerializeField] private TextMeshProUGUI _upgradeCost;
    private Color _cannotAffordColor;

    public void Setup(IColorConfig colorConfig, ISpriteConfig spriteConfig)
    {
        SetupColors(colorConfig.buyButton, colorConfig.buyButtonInactive);
        SetupSprites(spriteConfig);
        // Read from the shared config, not from the colorConfig argument; Setup must run before
        // SetInteractable, or the cost text gets a default colour.
        _cannotAffordColor = Contexts.sharedInstance.config.view.colorConfig.cannotAfford;
    }

    public override void SetInteractable(bool isInteractable)
    {
        base.SetInteractable(isInteractable);
        _upgradeCost.color = isInteractable ? Color.white : _cannotAffordColor;
    }

    public void SetCost(ClampedDouble cost)
    {
        _upgradeCost.text = cost.FormatMoney();
    }
}
