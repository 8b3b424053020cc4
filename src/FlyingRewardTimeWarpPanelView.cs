/*
 * Flying-reward panel whose reward is a time warp of a configured number of hours. On link it
 * fills the hours into both text templates. It prices the reward as the money produced over that
 * span. When granted, it queues a time-warp buy input for the same span, with a zero second
 * amount.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;

public class FlyingRewardTimeWarpPanelView : FlyingRewardPanelView
{
    [SerializeField] private TextMeshProUGUI _hoursText = default;
    [SerializeField] private TextMeshProUGUI _explanationText = default;
    
    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        // The label text acts as a format template with a placeholder, and the same hours value
        // fills both labels.
        _hoursText.text = string.Format(_hoursText.text, _contexts.config.game.FlyingRewardTimeWarpHours);
        _explanationText.text = string.Format(_explanationText.text, _contexts.config.game.FlyingRewardTimeWarpHours);
    }

    protected override ClampedDouble CalculateReward()
    {
        // Hours are converted to seconds before the calculation; for example, 2 hours gives 7200.
        return TimeWarpSystem.CalculateMoneyProductionIn(_contexts.config.game.FlyingRewardTimeWarpHours * 3600);
    }
    
    protected override string FormattedReward => _reward.FormatMoney();

    protected override void InitializeReward()
    {
        // Uses the same hours-to-seconds conversion as CalculateReward, so the shown reward and
        // the granted span match.
        _contexts.input.CreateEntity().AddTimeWarpBuyInput(_contexts.config.game.FlyingRewardTimeWarpHours* 3600, new ClampedDouble(0d));
    }
}
