/*
 * Broadcasts the Value of a TutorialStage component added to any game entity to all listeners on
 * entities carrying an AnyTutorialStageListener component.
 */
using System.Collections.Generic;
using Entitas;

	
public sealed class AnyTutorialStageEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyTutorialStageListener> _listenerBuffer;

    public AnyTutorialStageEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyTutorialStageListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyTutorialStageListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.TutorialStage.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Guards against entities whose TutorialStage was removed after collection.
        return entity.hasTutorialStage;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // This is fetched once per entity, so all listeners for it get the same component's
            // Value.
            var component = e.tutorialStage;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // The shared listener buffer must be emptied before it is refilled for each
                // listener entity.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyTutorialStageListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTutorialStage(e, component.Value);
                }
            }
        }
    }
}
