/*
 * Passes a game entity's MachineItemType value to the listeners stored on it whenever that
 * component is added. Entitas collects such entities between runs; Filter and Execute then handle
 * them as a batch.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MachineItemTypeEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IMachineItemTypeListener> _listenerBuffer;

    public MachineItemTypeEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IMachineItemTypeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.MachineItemType.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Required because the trigger only records the addition; the entity may no longer hold
        // either component when Execute runs.
        return entity.hasMachineItemType && entity.hasMachineItemTypeListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            MachineItemTypeComponent component = e.machineItemType;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.machineItemTypeListener.value);
            foreach (IMachineItemTypeListener listener in _listenerBuffer)
            {
                listener.OnMachineItemType(e, component.value);
            }
        }
    }
}
