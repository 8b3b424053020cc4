/*
 * Acts on a click on a flying reward according to the reward type stored on its entity. The
 * free-money type pays an estimated income at once. The two interstitial types open an
 * interstitial panel for money or for premium money.
 */
using System;

public class FlyingRewardChickenView : FlyingRewardView
{
    protected override void OnClick()
    {
        switch (_linkedEntity.flyingRewardType.Value)
        {
            case FlyingRewardType.FlyingRewardFreeMoney:
                CreateMoneyReward();
                break;
            case FlyingRewardType.FlyingRewardMoneyInterstitial:
                AddInterstitialPanel(CurrencyType.Money);
                break;
            case FlyingRewardType.FlyingRewardPremiumMoneyInterstitial:
                AddInterstitialPanel(CurrencyType.PremiumMoney);
                break;
            default:
                // Any other reward type on a chicken flyer throws.
                throw new ArgumentOutOfRangeException();
        }
    }

    private void AddInterstitialPanel(CurrencyType currencyType)
    {
        var interstitialPanelEntity = _contexts.game.CreateEntity();
        interstitialPanelEntity.AddAsset("FlyingRewardInterstitialPanel");
        interstitialPanelEntity.AddParent(_contexts.game.panelParentEntity.view.value);
        interstitialPanelEntity.AddCurrencyType(currencyType);
    }
    
    private void CreateMoneyReward()
    {
        var moneyMachines = _contexts.game.GetGroup(GameMatcher.Machine);

        int timeInSeconds = _contexts.config.game.FlyingRewardInterstitialTimeInSeconds;
        var incomePerSecond = new ClampedDouble(0);

        foreach (var machine in moneyMachines)
        {
            // Only automated machines with a sell value and a positive duration count; the
            // duration is in milliseconds.
            if (machine.hasSellValue && machine.hasDuration && machine.duration.value > 0 && machine.isAutomated)
            {
                var seconds = machine.duration.value / 1000.0;
                // Machines whose cycle is not shorter than the reward window add nothing. Example:
                // sell value 10 and duration 2000 ms give 2 s and 5 per second; with a 30 s window
                // the reward is 150.
                if (seconds < timeInSeconds)
                {
                    incomePerSecond += machine.sellValue.value / seconds;
                }
            }
        }

        var reward = incomePerSecond * timeInSeconds;
        
        var currency = _contexts.game.CreateEntity();
        
        currency.AddPosition(transform.position);
        // The currency entity only carries a zero-amount reward at the flyer's position; the money
        // itself is paid through the MoneyAdded entity below.
        currency.AddCurrencyReward(CurrencyType.Money, 0);

        _contexts.gameState.CreateEntity().AddMoneyAdded(reward);
    }
}
