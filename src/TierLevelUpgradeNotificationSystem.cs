/*
 * Turns each machine tier change into a separate notification entity. The trigger needs both
 * MachineId and TierLevelChanged on an entity. For each match, a new entity gets the machine id
 * and both levels, the notification asset name, and the panel parent.
 */
using System.Collections.Generic;
using Entitas;


public class TierLevelUpgradeNotificationSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts _contexts;


    public TierLevelUpgradeNotificationSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }


    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) 
        => context.CreateCollector(GameMatcher.AllOf(GameMatcher.MachineId, GameMatcher.TierLevelChanged));


    /// <summary>
    /// Both components are checked again because they may have been removed between collection and
    /// execution.
    /// </summary>
    protected override bool Filter(GameEntity entity) 
        => entity.hasMachineId && entity.hasTierLevelChanged;


    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var upgradeNotification = _contexts.game.CreateEntity();
            upgradeNotification.AddMachineTierLevelChanged(entity.machineId.value,
                entity.tierLevelChanged.OldTierLevel, entity.tierLevelChanged.NewTierLevel);
            upgradeNotification.AddAsset("TierLevelUpgradeNotification");
            upgradeNotification.AddParent(_contexts.game.panelParentEntity.view.value);
        }
    }
}
