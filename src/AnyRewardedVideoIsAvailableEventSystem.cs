/*
 * Notifies listeners on every entity with an AnyRewardedVideoIsAvailableListener component
 * whenever an app entity gains a RewardedVideoIsAvailable component, passing its Value. Listener
 * entities and their listeners are copied into reused buffers before each loop, so callbacks can
 * change either without breaking iteration.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyRewardedVideoIsAvailableEventSystem : ReactiveSystem<AppEntity> {

    readonly IGroup<AppEntity> _listeners;
    readonly List<AppEntity> _entityBuffer;
    readonly List<IAnyRewardedVideoIsAvailableListener> _listenerBuffer;

    public AnyRewardedVideoIsAvailableEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyRewardedVideoIsAvailableListener);
        _entityBuffer = new List<AppEntity>();
        _listenerBuffer = new List<IAnyRewardedVideoIsAvailableListener>();
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher.RewardedVideoIsAvailable.Added());
    }

    protected override bool Filter(AppEntity entity) {
        // Rejects entities whose component was removed after being collected.
        return entity.hasRewardedVideoIsAvailable;
    }

    protected override void Execute(List<AppEntity> entities) {
        foreach (var e in entities) {
            var component = e.rewardedVideoIsAvailable;
            // The listener group is fetched anew for each changed entity. With 2 changed entities
            // and 3 listener entities holding 2 listeners each, 12 calls result.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyRewardedVideoIsAvailableListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyRewardedVideoIsAvailable(e, component.Value);
                }
            }
        }
    }
}
