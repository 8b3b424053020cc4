/*
 * Advances an item one step each time its Timer is removed. It moves both node references to the
 * nodes numbered one lower and sets a new Timer for the travel time between them. When no node
 * exists below the next node, the item is flagged ready for sale instead.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class ItemActionSystem : ReactiveSystem<GameEntity> {
  Contexts _contexts;

  public ItemActionSystem(Contexts contexts) : base(contexts.game) {
    _contexts = contexts;
  }

  protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
    return context.CreateCollector(GameMatcher.Timer.Removed());
  }

  protected override bool Filter(GameEntity entity) {
    return !entity.hasTimer && entity.hasItem && entity.hasId && !entity.isDestroyed;
  }

  protected override void Execute(List<GameEntity> entities) {
    foreach (var entity in entities) {
      GameEntity currentNodeEntity = _contexts.game.GetEntityWithNode(entity.currentNode.value.node.value - 1);
      GameEntity nextNodeEntity = _contexts.game.GetEntityWithNode(entity.nextNode.value.node.value - 1);

      if (nextNodeEntity == null) {
        entity.isItemReadyForSale = true;
        continue;
      }
      float distance = (currentNodeEntity.view.value.gameObject.transform.localPosition - nextNodeEntity.view.value.gameObject.transform.localPosition).magnitude;
      // The delay is in milliseconds: 200 px at 100 px/s gives 2000 ms.
      entity.AddTimer(DateTime.UtcNow.AddMilliseconds(distance / _contexts.config.game.beltSpeedPixelPerSeconds * 1000));
      entity.ReplaceCurrentNode(currentNodeEntity);
      entity.ReplaceNextNode(nextNodeEntity);
    }
  }
}
