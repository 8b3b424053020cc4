/*
 * Notifies listeners on entities with an AnyShowingInterstitialListener component when any game
 * entity gets the ShowingInterstitial flag. The flag carries no data, so callbacks receive only
 * the flagged entity.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyShowingInterstitialEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyShowingInterstitialListener> _listenerBuffer;

    public AnyShowingInterstitialEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyShowingInterstitialListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyShowingInterstitialListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.ShowingInterstitial.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Confirms the flag is still set, since it could be cleared between collection and
        // Execute.
        return entity.isShowingInterstitial;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Each flagged entity triggers a full pass over the current listener entities. One
            // flagged entity and 4 listener entities with 1 listener each gives 4 calls.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShowingInterstitialListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyShowingInterstitial(e);
                }
            }
        }
    }
}
