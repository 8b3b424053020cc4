/*
 * Button that shows a premium-money cost and, when clicked while disabled, opens the shop on its
 * diamonds tab.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;

public class PremiumBuyButton : BevelButton
{
    [SerializeField] private TextMeshProUGUI _upgradeCost;

    private Color _cannotAffordColor;

    public void Setup(IColorConfig colorConfig, ISpriteConfig spriteConfig)
    {
        SetupColors(colorConfig.PremiumMoneyColor, colorConfig.PremiumMoneyColor);
        SetupSprites(spriteConfig.buttonActive);

        SetDisabledOffset(false);
        AddOnDisabledClickListener
        (() =>
            {
                // The unique flag must be set before openShopEntity is read, since that entity is
                // the one carrying the flag.
                Contexts.sharedInstance.game.isOpenShop = true;
                Contexts.sharedInstance.game.openShopEntity.ReplaceOpenShopType(ShopType.Diamonds);
            }
        );
    }

    public void SetCost(ClampedDouble cost)
    {
        _upgradeCost.text = cost.FormatPremiumMoney();
    }
}
