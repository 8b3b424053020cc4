/*
 * Cleanup system that destroys every app entity carrying FirebaseMessagingMessage after each
 * cycle.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyFirebaseMessagingMessageAppSystem : ICleanupSystem {
    readonly IGroup<AppEntity> _group;
    readonly List<AppEntity> _buffer = new List<AppEntity>();

    public DestroyFirebaseMessagingMessageAppSystem(Contexts contexts) {
        _group = contexts.app.GetGroup(AppMatcher.FirebaseMessagingMessage);
    }

    public void Cleanup() {
        // Snapshot into the reused buffer, because destroying entities removes them from the group
        // mid-loop.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
