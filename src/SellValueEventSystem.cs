/*
 * Pushes a game entity's sell value to its sell-value listeners each time the SellValue component
 * is added. Entitas' collector batches the changed entities, and Filter discards any that no
 * longer qualify.
 */
using Entitas;

public sealed class SellValueEventSystem : ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<ISellValueListener> _listenerBuffer;

    public SellValueEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ISellValueListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.SellValue.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasSellValue && entity.hasSellValueListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            // The component is fetched once, before any listener runs, rather than once per
            // listener.
            var component = e.sellValue;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.sellValueListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnSellValue(e, component.value);
            }
        }
    }
}
