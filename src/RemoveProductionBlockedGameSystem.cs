/*
 * Every cleanup pass clears the ProductionBlocked flag on each game entity that has it, and the
 * entity itself stays alive.
 */
using System.Collections.Generic;
using Entitas;

public sealed class RemoveProductionBlockedGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public RemoveProductionBlockedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.ProductionBlocked);
    }

    public void Cleanup() {
        // Clearing the flag drops the entity from the group, so the loop walks the buffered copy
        // instead of the live group.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.isProductionBlocked = false;
        }
    }
}
