/*
 * Tells every listener in the AnyNoAdsListener group whenever the NoAds flag is set on a game
 * entity. The flag carries no data, so each call passes only the entity.
 */
using System.Collections.Generic;

public sealed class AnyNoAdsEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyNoAdsListener> _listenerBuffer;

    public AnyNoAdsEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyNoAdsListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyNoAdsListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.NoAds));
    }

    protected override bool Filter(GameEntity entity) {
        // Drops an entity whose flag was cleared again before this system ran, so listeners never
        // hear of a flag that is no longer set.
        return entity.isNoAds;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyNoAdsListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyNoAds(e);
                }
            }
        }
    }
}
