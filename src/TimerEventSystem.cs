/*
 * Reports each addition of a Timer component to the entity's timer listeners with the timer's
 * value; TimerRemovedEventSystem handles the opposite change.
 */
using Entitas;

public sealed class TimerEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<ITimerListener> _listenerBuffer;

    public TimerEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITimerListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Timer.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // An entity with a Timer but no listener component is collected but filtered out here.
        return entity.hasTimer && entity.hasTimerListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            // Captured before any callback runs.
            var component = e.timer;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.timerListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimer(e, component.value);
            }
        }
    }
}
