/*
 * Turns each finished production cycle into a belt item. When a machine loses its Timer and is not
 * blocked or destroyed, an item entity is created at the machine's node and heads to the node one
 * id lower. The item gets a timer for the travel time, plus the machine's item type and sell
 * value.
 */
using System;
using System.Collections.Generic;
using Entitas;

public sealed class MachineProductionSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    public MachineProductionSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(
            GameMatcher.Timer.Removed()
        );
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isMachine
        && !entity.hasTimer
        && !entity.isProductionBlocked
        && !entity.isDestroyed;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // Offset between node id - 1 and node id. Nodes 300 px apart at a belt speed of 150
            // px/s give a 2000 ms travel timer.
            var nodeOffset =
                _contexts.game.GetEntityWithNode(entity.machineId.value - 1).view.value.gameObject.transform.localPosition
                - _contexts.game.GetEntityWithNode(entity.machineId.value).view.value.gameObject.transform.localPosition;
            var distanceBetweenMachines = nodeOffset.magnitude;

            var item = _contexts.game.CreateEntity();
            item.AddAsset("Item");
            item.AddParent(_contexts.game.beltParentEntity.view.value);
            item.AddCurrentNode(_contexts.game.GetEntityWithNode(entity.machineId.value));
            item.AddNextNode(_contexts.game.GetEntityWithNode(entity.machineId.value - 1));
            item.AddTimer(DateTime.UtcNow.AddMilliseconds(distanceBetweenMachines / _contexts.config.game.beltSpeedPixelPerSeconds * 1000));
            item.AddItem(entity.machineItemType.value);
            item.AddSellValue(_contexts.game.GetEntityWithMachineId(entity.machineId.value).sellValue.value);
            item.isPooled = true;
        }
    }
}
