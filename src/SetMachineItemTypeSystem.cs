/*
 * Gives each machine entity an item type from a fixed ten-entry list, indexed by machine id minus
 * one: machine 1 gets ItemA and machine 10 gets ItemJ. It reacts to the Machine flag on entities
 * that already have an id.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SetMachineItemTypeSystem : ReactiveSystem<GameEntity>
{
    readonly List<ItemType> _itemTypes;

    public SetMachineItemTypeSystem(Contexts contexts) : base(contexts.game)
    {
        _itemTypes = new List<ItemType>
        {
            ItemType.ItemA, ItemType.ItemB, ItemType.ItemC, ItemType.ItemD, ItemType.ItemE,
            ItemType.ItemF, ItemType.ItemG, ItemType.ItemH, ItemType.ItemI, ItemType.ItemJ
        };
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) 
    {
        return context.CreateCollector(GameMatcher.Machine);
    }

    protected override bool Filter(GameEntity entity) 
    {
        return entity.isMachine && entity.hasMachineId;
    }

    protected override void Execute(List<GameEntity> entities) 
    {
        foreach (var e in entities) 
        {
            // Valid ids run from 1 to 10; any other id falls outside the list.
            e.AddMachineItemType(
                _itemTypes[e.machineId.value - 1]
            );
        }
    }
}
