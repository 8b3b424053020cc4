/*
 * Every cleanup pass destroys each game entity that holds the PrestigeReset component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyPrestigeResetGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyPrestigeResetGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.PrestigeReset);
    }

    public void Cleanup() {
        // The group is copied into the reused buffer first, because destroying an entity removes
        // it from the group during the loop.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
