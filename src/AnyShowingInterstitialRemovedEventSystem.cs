/*
 * Signals listeners held on entities with an AnyShowingInterstitialRemovedListener component
 * whenever any game entity has its ShowingInterstitial flag cleared. Collected entities pass
 * through Filter, then each is handed to every listener of every listener entity.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyShowingInterstitialRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyShowingInterstitialRemovedListener> _listenerBuffer;

    public AnyShowingInterstitialRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyShowingInterstitialRemovedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyShowingInterstitialRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ShowingInterstitial.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // If the flag was set again before Execute, the entity is dropped and no removal callback
        // fires.
        return !entity.isShowingInterstitial;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Clearing first is needed because one buffer is reused for every listener entity.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShowingInterstitialRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyShowingInterstitialRemoved(e);
                }
            }
        }
    }
}
