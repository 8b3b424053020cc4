/*
 * Notifies the listeners on a game entity when it gets the Machine flag; OnMachine receives just
 * the entity, since the flag has no value.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MachineEventSystem : ReactiveSystem<GameEntity>
{
    private readonly List<IMachineListener> _listenerBuffer;

    public MachineEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IMachineListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Machine.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Entities whose Machine flag was removed again before this run, or that have no listener
        // component, are ignored.
        return entity.isMachine && entity.hasMachineListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities)
        {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.machineListener.value);
            foreach (IMachineListener listener in _listenerBuffer)
            {
                listener.OnMachine(e);
            }
        }
    }
}
