/*
 * Forwards the value of each newly added ContinueWithGdprConsent component to every app entity
 * listening through AnyContinueWithGdprConsentListener. Entities are gathered when the component
 * is added and rechecked by Filter. In Execute, each entity's component is read before the
 * listener loops start.
 */
using System.Collections.Generic;

public sealed class AnyContinueWithGdprConsentEventSystem : Entitas.ReactiveSystem<AppEntity> {

    readonly Entitas.IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyContinueWithGdprConsentListener> _listenerBuffer;

    public AnyContinueWithGdprConsentEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyContinueWithGdprConsentListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyContinueWithGdprConsentListener>();
    }

    protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(AppMatcher.ContinueWithGdprConsent));
    }

    protected override bool Filter(AppEntity entity) {
        return entity.hasContinueWithGdprConsent;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            // Read once per collected entity, so every listener in this pass receives the same
            // component's value field together with the entity.
            var component = e.continueWithGdprConsent;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The snapshot keeps the iteration intact if listeners change during a callback.
                _listenerBuffer.AddRange(listenerEntity.anyContinueWithGdprConsentListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyContinueWithGdprConsent(e, component.value);
                }
            }
        }
    }
}
