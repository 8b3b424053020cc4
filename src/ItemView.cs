/*
 * Moves an item image up every frame at the configured belt speed and slides it sideways toward a
 * target x. Each current-node change snaps it to that node plus a fixed random lateral offset. An
 * item change applies the configured sprite and color, pushes the image 100 px right and punches
 * its scale, so Update glides it back.
 */
using DG.Tweening;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class ItemView : UnityView, ICurrentNodeListener, IItemListener {
  public Image image;

  Vector3 _lateralOffSet;
  Vector3 _initialOffSet;
  float _amount;
  float _targetX;
  public override void Link(Contexts contexts, GameEntity entity) {
    base.Link(contexts, entity);
    _linkedEntity.AddCurrentNodeListener(this);
    _linkedEntity.AddItemListener(this);
    transform.localScale = Vector3.one;

    // The int overload of Random.Range excludes the max, which gives offsets from -15 to 14 px.
    _lateralOffSet = Vector3.right * UnityEngine.Random.Range(-15, 15);
    _initialOffSet = Vector3.right * 100;
    _amount = 0f;
  }

  void Update() {
    transform.localPosition += _contexts.config.game.beltSpeedPixelPerSeconds * Vector3.up * Time.smoothDeltaTime;

    // I use lerp here because DOMove() is TOO slow
    if (transform.localPosition.x > _targetX) { // Is bigger than target X
      // Grows by 3 per second and Lerp clamps at 1, so a slide finishes within about a third of a
      // second; _amount resets only in Link.
      _amount += 3 * Time.deltaTime;
      transform.localPosition = Vector3.Lerp(transform.localPosition, new Vector3(_targetX, transform.localPosition.y), _amount);
    }
  }

  public void OnCurrentNode(GameEntity entity, GameEntity value) {
    transform.DOKill();
    transform.localPosition = value.view.value.gameObject.transform.localPosition + _lateralOffSet;
    _targetX = transform.localPosition.x;
  }

  public void OnItem(GameEntity entity, ItemType value) {
    var itemSprite = _contexts.config.view.SpriteConfig.itemSprites.FirstOrDefault(x => x.ItemType == value);

    transform.localPosition += _initialOffSet;

    transform.DOKill();
    transform.DOPunchScale(Vector3.one * 0.2f, 0.2f, 10, 1);

    image.sprite = itemSprite.Sprite;
    image.color = itemSprite.Color;
  }

  public override void OnDestroyed(GameEntity entity) {
    base.OnDestroyed(entity);
  }
}
