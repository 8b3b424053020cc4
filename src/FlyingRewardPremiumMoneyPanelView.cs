/*
 * Premium-money panel. Its reward is a random whole number between the configured minimum and
 * maximum, both included, and collecting adds it to the game state's premium money.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;

public class FlyingRewardPremiumMoneyPanelView : FlyingRewardPanelView
{
    protected override ClampedDouble CalculateReward()
    {
        // The +1 is needed because the integer Random.Range excludes its upper bound.
        return Random.Range(_contexts.config.game.FlyingRewardDiamondsMin, _contexts.config.game.FlyingRewardDiamondsMax + 1);
    }

    protected override string FormattedReward => _reward.FormatPremiumMoney();

    protected override void InitializeReward()
    {
        var currency = _contexts.game.CreateEntity();
        currency.AddPosition(_rewardText.transform.position);
        currency.AddCurrencyReward(CurrencyType.PremiumMoney, 0);
        
        base.InitializeReward();
        
        // Adds the reward stored at link time to the current premium money.
        _contexts.gameState.ReplacePremiumMoney(_contexts.gameState.premiumMoney.value + _reward);
    }
}
