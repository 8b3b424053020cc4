/*
 * Tells tutorial-removed listeners on a game entity that its Tutorial component is gone. The
 * collector fires on the Removed event instead of Added.
 */
using Entitas;

public sealed class TutorialRemovedEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<ITutorialRemovedListener> _listenerBuffer;

    public TutorialRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITutorialRemovedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Tutorial.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        // An entity whose Tutorial reappeared before execution fails the negated check and is
        // skipped.
        return !entity.hasTutorial && entity.hasTutorialRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are copied so callbacks may unregister themselves without disturbing this
            // loop.
            _listenerBuffer.AddRange(e.tutorialRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnTutorialRemoved(e);
            }
        }
    }
}
