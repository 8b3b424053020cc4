/*
 * Shows the money and premium money balances and enables the two shop shortcut links from tutorial
 * stage 4 onward. Start creates otherwise empty listener entities, because Any events are
 * delivered to listeners stored on entities. It also sets up the shortcuts for the boosts and
 * diamonds shops.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MoneyView : MonoBehaviour, IAnyMoneyListener, IAnyPremiumMoneyListener, IAnyTutorialStageListener
{
    [SerializeField] private TextMeshProUGUI moneyText;
    [SerializeField] private TextMeshProUGUI premiumMoneyText;
    [SerializeField] private ShopLinkDisplayView _moneyShopLinkDisplay;
    [SerializeField] private ShopLinkDisplayView _diamondShopLinkDisplay;

    public void Start()
    {
        var contexts = Contexts.sharedInstance;
        // Game-state events reach listeners on game-state entities, so the money listeners live
        // here.
        var moneyEntity = contexts.gameState.CreateEntity();
        moneyEntity.AddAnyMoneyListener(this);
        moneyEntity.AddAnyPremiumMoneyListener(this);

        var gameEntity = contexts.game.CreateEntity();
        gameEntity.AddAnyTutorialStageListener(this);
        
        _moneyShopLinkDisplay.Setup(ShopType.Boosts);
        _diamondShopLinkDisplay.Setup(ShopType.Diamonds);
    }

    public void OnAnyMoney(GameStateEntity entity, ClampedDouble value)
    {
        moneyText.text = value.FormatMoney();
    }

    public void OnAnyPremiumMoney(GameStateEntity entity, ClampedDouble value)
    {
        premiumMoneyText.text = value.FormatPremiumMoney();
    }

    public void OnAnyTutorialStage(GameEntity entity, int value)
    {
        // Stages 0 to 3 keep both links inactive; stage 4 and above enable them.
        _moneyShopLinkDisplay.SetShopLink(value > 3);
        _diamondShopLinkDisplay.SetShopLink(value > 3);
    }
}
