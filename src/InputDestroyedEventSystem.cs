/*
 * Notifies an input entity's listeners once its Destroyed flag is added: the collector gathers
 * such entities, Filter rechecks them, and Execute calls each listener's OnDestroyed.
 */
using System.Collections.Generic;

public sealed class InputDestroyedEventSystem : Entitas.ReactiveSystem<InputEntity> {

    readonly List<IInputDestroyedListener> _listenerBuffer;

    public InputDestroyedEventSystem(Contexts contexts) : base(contexts.input) {
        _listenerBuffer = new List<IInputDestroyedListener>();
    }

    protected override Entitas.ICollector<InputEntity> GetTrigger(Entitas.IContext<InputEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(InputMatcher.Destroyed));
    }

    /// <summary>
    /// Entities can lose the flag or listeners between collection and execution.
    /// </summary>
    protected override bool Filter(InputEntity entity) {
        return entity.isDestroyed && entity.hasInputDestroyedListener;
    }

    protected override void Execute(List<InputEntity> entities) {
        foreach (var e in entities) {
            // The buffer is refilled for each entity, so a listener may remove itself from value
            // during its call.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.inputDestroyedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDestroyed(e);
            }
        }
    }
}
