/*
 * Shortens a running ad boost by the seconds bought through TimeWarpBuyInput. Inputs pass the
 * filter only while the AdBoost flag and its timer exist. The values of all collected inputs are
 * summed and taken off the end time in one step, and the new end date is saved.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public sealed class TimeWarpDrainAdBoostSystem : ReactiveSystem<InputEntity>
{
    private readonly Contexts _contexts;

    public TimeWarpDrainAdBoostSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.TimeWarpBuyInput);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasTimeWarpBuyInput && _contexts.game.isAdBoost &&
               _contexts.game.adBoostEntity.hasTimer;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        // The inputs are summed first, e.g. 600 and 1800 seconds move the end date back by 2400
        // seconds in one ReplaceTimer call.
        var seconds = entities.Sum(e => e.timeWarpBuyInput.value);
        _contexts.game.adBoostEntity.ReplaceTimer(_contexts.game.adBoostEntity.timer.value.AddSeconds(-seconds));
        // Saves the shortened end date so that a restart does not bring back the drained time.
        SavegameService.Instance.savegame.AdBoostEndDate = _contexts.game.adBoostEntity.timer.value;
    }
}
