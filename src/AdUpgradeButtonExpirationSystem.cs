/*
 * When an entity gains the AdUpgrade flag, sets the game-wide AdUpgradeExpiration flag and
 * restarts its timer at now plus AdUpgradeButtonDuration seconds, which AdUpgradeButton counts
 * down.
 */
using System;
using System.Collections.Generic;
using Entitas;

public class AdUpgradeButtonExpirationSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;
    
    public AdUpgradeButtonExpirationSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AdUpgrade);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isAdUpgrade;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Setting the unique flag first ensures the expiration entity exists before the next line
        // reads it.
        _contexts.game.isAdUpgradeExpiration = true;
        // With a duration of 60, the timer ends 60 s after the batch runs; one batch resets it
        // once, however many entities it holds.
        _contexts.game.adUpgradeExpirationEntity.ReplaceTimer(DateTime.UtcNow.AddSeconds(_contexts.config.game.AdUpgradeButtonDuration));
    }
}
