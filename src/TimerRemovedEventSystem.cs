/*
 * Calls OnTimerRemoved on an entity's registered listeners once its Timer component is removed. No
 * component value is passed because the component no longer exists.
 */
using Entitas;

public sealed class TimerRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<ITimerRemovedListener> _listenerBuffer;

    public TimerRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITimerRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Timer.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // Negated check: if a Timer was added back before this system executed, the removal counts
        // as undone and no listener is told.
        return !entity.hasTimer && entity.hasTimerRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.timerRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTimerRemoved(e);
            }
        }
    }
}
