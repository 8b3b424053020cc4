/*
 * Every cleanup pass removes the TierLevelChanged component from each game entity that has it, and
 * the entity itself stays alive.
 */
using System.Collections.Generic;
using Entitas;

public sealed class RemoveTierLevelChangedGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public RemoveTierLevelChangedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.TierLevelChanged);
    }

    public void Cleanup() {
        // Removing the component takes the entity out of the group, so iteration runs over the
        // copy GetEntities wrote into the buffer.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.RemoveTierLevelChanged();
        }
    }
}
