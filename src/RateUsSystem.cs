/*
 * Reacts to the unique RateUs input. The enum's default value or Ignore sets the savegame's RateUs
 * flag and saves at once, which keeps RateUsPopupSystem from scheduling the popup on later starts.
 * The input entity is destroyed in every case.
 */
using System.Collections.Generic;
using Entitas;

public class RateUsSystem : ReactiveSystem<InputEntity>
{
    readonly Contexts _contexts;

    public RateUsSystem(Contexts contexts) : base(contexts.input)
    {
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.RateUs);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasRateUs;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        var entity = entities.SingleEntity();
        if (entity.rateUs.Value == default || entity.rateUs.Value == RateUsType.Ignore)
        {
            SavegameService.Instance.savegame.RateUs = true;
            SavegameService.Instance.Save();
        }

        entity.isDestroyed = true;
    }
}
