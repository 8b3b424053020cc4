/*
 * Animates a flyer that zigzags across its parent through four generated points while its turbine
 * shakes in an endless loop. Clicking it plays a sound, opens the time-warp panel and destroys the
 * flyer. The flyer is also destroyed when the movement sequence finishes, or on prestige reset
 * through its base class.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public class FlyingRewardFutureView : DestroyOnPrestigeView, IPointerClickHandler
{
    private List<Vector3> _pathPositions;
    
    [SerializeField] private RectTransform _turbine;
    [SerializeField] private RectTransform _piggy;
    /// <summary>
    /// The turbine's shake lasts 0.5 seconds divided by this value, so larger values shake faster.
    /// </summary>
    [SerializeField] private float _flyingAnimationSpeedMultuplier = 1f;


    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        
        MovementAnimation();
        PiggyAnimation(_flyingAnimationSpeedMultuplier);
    }

    private void MovementAnimation()
    {
        var parentSize = transform.parent.GetComponent<RectTransform>().rect.size;

        GeneratePath(parentSize);
        // The flyer is placed on the first point, so the first 3-second move in the sequence
        // starts where the flyer already stands.
        transform.position = _pathPositions[0];
        
        var sequence = DOTween.Sequence();

        var higherPosition = true;
        for (var i = 0; i < _pathPositions.Count; ++i)
        {
            var position = _pathPositions[i];
            // The index wraps, so the last point uses the first point as its next point.
            var next = _pathPositions[(i + 1) % _pathPositions.Count];
            
            // Facing alternates between legs. Higher legs use the angle between the vectors minus
            // 90, and lower legs use 180 minus it, with a 180° Y rotation that mirrors the flyer.
            var angle = higherPosition ? Vector3.Angle(next, position) - 90 : 180 - Vector3.Angle(position, next);
            
            sequence.Append(transform.DOLocalMove(position, 3).SetEase(Ease.Linear));
            sequence.Append(transform.DOLocalRotate(new Vector3(0, higherPosition ? 0 : 180, angle), 0.3f));
            higherPosition = !higherPosition;
        }
        
        // The full path of four moves and turns takes 4 × (3 + 0.3) = 13.2 seconds before the
        // flyer is destroyed.
        sequence.OnComplete(() => { _linkedEntity.isDestroyed = true; });
    }

    private void PiggyAnimation(float animationScale)
    {
        var sequence = DOTween.Sequence();
        
        sequence.Insert(0, _turbine.DOShakePosition(0.5f / animationScale, 1f, 10, 90, false, true));

        // -1 loops the shake sequence forever.
        sequence.SetLoops(-1);
    }

    private void GeneratePath(Vector2 parentSize)
    {
        // The points sit at ±0.6 of the parent width, alternating left and right, and climb from
        // -0.3 to 0.5 of its height.
        _pathPositions = new List<Vector3>
        {
            new((-parentSize.x * 0.6f), (-parentSize.y * 0.3f)),
            new((parentSize.x * 0.6f), (-parentSize.y * 0.2f)),
            new((-parentSize.x * 0.6f), (parentSize.y * 0.1f)),
            new((parentSize.x * 0.6f), (parentSize.y * 0.5f))
        };
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        _contexts.game.CreateEntity().AddSoundEffect("ButtonClick");
        
        var rewardPanel = _contexts.game.CreateEntity();
        rewardPanel.AddAsset("FlyingRewardTimeWarpPanel");
        rewardPanel.AddParent(_contexts.game.panelParentEntity.view.value);
                
        _linkedEntity.isDestroyed = true;
    }
}
