/*
 * Forwards the value of a newly added MachineLocked component to each MachineLocked listener held
 * by the same game entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MachineLockedEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IMachineLockedListener> _listenerBuffer;

    public MachineLockedEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IMachineLockedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Entities gathered by this collector wait until the system's Execute step before any
        // listener hears of them.
        return context.CreateCollector(GameMatcher.MachineLocked.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasMachineLocked && entity.hasMachineLockedListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            MachineLockedComponent component = e.machineLocked;
            // Cleared before the refill, so only this entity's listeners are called.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.machineLockedListener.value);
            foreach (IMachineLockedListener listener in _listenerBuffer)
            {
                listener.OnMachineLocked(e, component.value);
            }
        }
    }
}
