/*
 * Schedules and shows the rate-us popup. Initialize creates a flagged popup entity with a timer
 * when the player has not answered yet and is past tutorial stage 5. Once its Timer component is
 * removed, Execute gives that entity the panel asset and parent so the panel appears.
 */
using System;
using System.Collections.Generic;
using Entitas;

public class RateUsPopupSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    readonly Contexts _contexts;

    public RateUsPopupSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Timer.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Timer removal on any other entity is ignored.
        return entity.isRateUsPopUp && !entity.hasTimer;
    }

    public void Initialize()
    {
        if (!SavegameService.Instance.savegame.RateUs && SavegameService.Instance.savegame.TutorialStage > 5)
        {
            var entity = _contexts.game.CreateEntity();
            entity.isRateUsPopUp = true;
            // Due time is the current UTC time plus the configured delay in seconds.
            entity.AddTimer(DateTime.UtcNow.AddSeconds(_contexts.config.game.RateUsDelayAfterStartInSeconds));
        }
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Expects exactly one such entity in the batch.
        var entity = entities.SingleEntity();
        entity.AddAsset("RateUsPanel");
        entity.AddParent(_contexts.game.panelParentEntity.view.value);
    }
}
