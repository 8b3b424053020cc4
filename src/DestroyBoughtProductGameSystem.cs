/*
 * Every cleanup pass destroys each game entity that holds the BoughtProduct component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyBoughtProductGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyBoughtProductGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.BoughtProduct);
    }

    public void Cleanup() {
        // GetEntities fills the reused buffer with a copy of the group, so destroying entities
        // doesn't alter the collection being looped over.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
