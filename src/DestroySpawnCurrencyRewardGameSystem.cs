/*
 * Every cleanup pass destroys each game entity that holds the SpawnCurrencyReward component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroySpawnCurrencyRewardGameSystem : ICleanupSystem {

    readonly IGroup<GameEntity> _group;
    readonly List<GameEntity> _buffer = new List<GameEntity>();

    public DestroySpawnCurrencyRewardGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.SpawnCurrencyReward);
    }

    public void Cleanup() {
        // GetEntities copies the group into the reused buffer, so the loop is unaffected as
        // destroyed entities leave the group.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
