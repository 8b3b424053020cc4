/*
 * Every cleanup pass destroys each game entity that carries the Destroyed component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyDestroyedGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroyDestroyedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.Destroyed);
    }

    public void Cleanup() {
        // Looping over the buffered copy keeps the iteration valid while each Destroy call drops
        // entities out of the live group.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
