/*
 * Announces a newly added Tutorial component to the entity's tutorial listeners, passing its
 * TutorialType rather than a value field.
 */
using Entitas;

public sealed class TutorialEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<ITutorialListener> _listenerBuffer;

    public TutorialEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITutorialListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Tutorial.Added());
    }

    protected override bool Filter(GameEntity entity) {
        // Evaluated when the batch executes, so both the component and the listener component must
        // still be present then.
        return entity.hasTutorial && entity.hasTutorialListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.tutorial;
            // Reset for each entity; otherwise listeners from earlier entities would accumulate.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.tutorialListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTutorial(e, component.TutorialType);
            }
        }
    }
}
