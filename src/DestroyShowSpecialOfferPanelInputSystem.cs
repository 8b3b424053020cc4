/// <summary>
/// Each cleanup pass destroys every input entity that holds the ShowSpecialOfferPanel component, so
/// that signal lasts only until cleanup. The entities are first copied into the reused buffer, so
/// destroying them does not change the collection being looped over.
/// </summary>
public sealed class DestroyShowSpecialOfferPanelInputSystem : Entitas.ICleanupSystem {

    readonly Entitas.IGroup<InputEntity> _group;
    readonly System.Collections.Generic.List<InputEntity> _buffer = new System.Collections.Generic.List<InputEntity>();

    public DestroyShowSpecialOfferPanelInputSystem(Contexts contexts) {
        _group = contexts.input.GetGroup(InputMatcher.ShowSpecialOfferPanel);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
