/*
 * Money version of the flying reward panel. Its reward is the estimated income of automated
 * machines over a configured window, shown next to the amount multiplied for watching an ad, plus
 * a random jackpot bonus. A successful ad pays the multiplied money and the jackpot. The close
 * that follows it, and any other close, also pays the plain amount.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;

public class FlyingRewardMoneyPanelView : FlyingRewardPanelView
{
    [SerializeField] protected TextMeshProUGUI _jackpotRewardText;

    private ClampedDouble _jackpotReward;
    
    [SerializeField] private TextMeshProUGUI _rewardedMultiplierText;
    [SerializeField] private TextMeshProUGUI _rewardedAmount;
    
    private int _adMultiplier; 
    
    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);

        // The integer Random.Range excludes 16, so the jackpot is a whole number from 5 to 15.
        _jackpotReward = Random.Range(5, 16);
        _jackpotRewardText.text = "+ " + _jackpotReward.FormatPremiumMoney();
        _adMultiplier = _contexts.config.game.FlyingRewardMoneyAdMultiplier;
        _rewardedMultiplierText.text = "Get x" + _adMultiplier;
        // The multiplied amount is computed here on its own; base.Link has already stored the
        // unmultiplied reward in _reward.
        _rewardedAmount.text = (CalculateReward() * _adMultiplier).FormatMoney();
    }

    protected override ClampedDouble CalculateReward()
    {
        var moneyMachines = _contexts.game.GetGroup(GameMatcher.Machine);

        // This uses the flying reward window, not the interstitial window used by the chicken and
        // interstitial rewards.
        int timeInSeconds = _contexts.config.game.FlyingRewardTimeInSeconds;
        ClampedDouble incomePerSecond = new ClampedDouble(0);

        foreach (var machine in moneyMachines)
        {
            // Only automated machines with a sell value and a positive duration count; durations
            // are in milliseconds and are converted to seconds.
            if (machine.hasSellValue && machine.hasDuration && machine.duration.value > 0 && machine.isAutomated)
            {
                var seconds = machine.duration.value / 1000.0;
                if (seconds < timeInSeconds)
                {
                    incomePerSecond += machine.sellValue.value / seconds;
                }
            }
        }

        return incomePerSecond * timeInSeconds;
    }

    protected override string FormattedReward => _reward.FormatMoney();

    protected override void InitializeReward()
    {
        base.InitializeReward();

        // Destroys the flyer if one still exists, so collecting removes it.
        if (_contexts.game.isFlyingReward)
        {
            _contexts.game.flyingRewardEntity.isDestroyed = true;
        }

        // Clears the previously-opened flag that the money flyer copied onto this panel.
        if (_linkedEntity.isPreviouslyOpened)
        {
            _linkedEntity.isPreviouslyOpened = false;
        }

        MoneyReward(true);
        PremiumReward();
    }

    private void PremiumReward()
    {
        _contexts.game.CreateEntity().AddAddToJackpot(_jackpotReward);
        
        var currency = _contexts.game.CreateEntity();
        
        currency.AddPosition(_jackpotRewardText.transform.position);
        // The jackpot fly-out uses the FortuneWheel currency type and starts at the jackpot text.
        currency.AddCurrencyReward(CurrencyType.FortuneWheel, 0);
    }

    private void MoneyReward(bool withMultiplier)
    {
        _contexts.gameState.CreateEntity().AddMoneyAdded(_reward * (withMultiplier ? _adMultiplier : 1));

        var currency = _contexts.game.CreateEntity();
        // Falls back to the world origin when no reward text is assigned.
        currency.AddPosition(_rewardText == null ? Vector3.zero : _rewardText.transform.position);
        currency.AddCurrencyReward(CurrencyType.Money, 0);
    }
    
    protected override void ClosePanel()
    {
        MoneyReward(false);

        base.ClosePanel();
    }
}
