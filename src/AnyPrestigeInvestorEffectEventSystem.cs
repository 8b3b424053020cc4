/*
 * Sends each PrestigeInvestorEffect component added to a game entity to the listeners on all
 * AnyPrestigeInvestorEffectListener entities, as the entity plus the component's Value. The
 * listener group is re-read into a shared buffer for every changed entity.
 */
using System.Collections.Generic;

public sealed class AnyPrestigeInvestorEffectEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly Entitas.IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyPrestigeInvestorEffectListener> _listenerBuffer;

    public AnyPrestigeInvestorEffectEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyPrestigeInvestorEffectListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyPrestigeInvestorEffectListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.PrestigeInvestorEffect));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPrestigeInvestorEffect;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Held in a local before the loops so every listener call for this entity passes the
            // same Value.
            var component = e.prestigeInvestorEffect;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // Iterating a copy lets a listener unregister itself mid-call without breaking the
                // enumeration.
                _listenerBuffer.AddRange(listenerEntity.anyPrestigeInvestorEffectListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyPrestigeInvestorEffect(e, component.Value);
                }
            }
        }
    }
}
