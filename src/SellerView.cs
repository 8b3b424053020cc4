/*
 * Registers for node events from any entity, but the handler body is empty, so those events have
 * no effect here.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class SellerView : UnityView, IAnyNodeListener {
  public override void Link(Contexts contexts, GameEntity entity) {
    base.Link(contexts, entity);
    _linkedEntity.AddAnyNodeListener(this);
  }

  public void OnAnyNode(GameEntity entity, int value) {
  }
}
