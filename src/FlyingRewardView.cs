/*
 * Base view for a clickable flying reward. On link it starts a zigzag flight across the parent
 * rectangle and a looping flap of the wings and body. The flight ends by flagging the linked
 * entity destroyed. A click can do that earlier when _isDestroyedOnClick is set, and it plays a
 * click sound first. OnClick is called on every click.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

public abstract class FlyingRewardView : DestroyOnPrestigeView, IPointerClickHandler
{
    private List<Vector3> _pathPositions;

    [SerializeField] private RectTransform _wing = default;
    [SerializeField] private RectTransform _wing2 = default;
    [SerializeField] private RectTransform _piggy = default;
    
    protected abstract void OnClick();
    
    /// <summary>
    /// When a subclass clears this, clicks leave the view flying and only run OnClick.
    /// </summary>
    protected bool _isDestroyedOnClick = true;

    /// <summary>
    /// Divides every flap duration, so 2 plays the flap twice as fast.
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
        // The path is sized from the parent's rect, so the parent must have a RectTransform.
        var parentSize = transform.parent.GetComponent<RectTransform>().rect.size;
        GeneratePath(parentSize);
        transform.position = _pathPositions[0];
        var sequence = DOTween.Sequence();
        var reverting = true;
        // The loop includes the first point, so there are four 5 s legs, each followed by a 0.3 s
        // turn, giving about 21.2 s in all.
        foreach (var pathPosition in _pathPositions)
        {
            sequence.Append(transform.DOLocalMove(pathPosition, 5f).SetEase(Ease.Linear));
            // Yaw is 0 after the left-hand points and 180 after the right-hand ones, because the x
            // side alternates with each point.
            sequence.Append(transform.DOLocalRotate(reverting ? Vector3.zero : Vector3.up * 180f, 0.3f));
            reverting = !reverting;
        }
        // Finishing the whole flight destroys the entity even if it was never clicked.
        sequence.OnComplete(() => _linkedEntity.isDestroyed = true);
    }

    /// <summary>
    /// One beat is 0.3 s out and 0.5 s back, each divided by animationScale; for example, a scale
    /// of 2 gives 0.15 s and 0.25 s.
    /// </summary>
    private void PiggyAnimation(float animationScale)
    {
        var sequence = DOTween.Sequence();
        var wingLocalRotation = _wing.localRotation.eulerAngles;
        var wing2LocalRotation = _wing2.localRotation.eulerAngles;
        // Only the first wing's scale steps are appended back to back. Every other track is
        // inserted at 0 or at the 0.3 mark so it lines up with them.
        sequence.Append(_wing.DOScale(new Vector3(1.5f, 1.1f, 1f), 0.3f / animationScale));
        sequence.Append(_wing.DOScale(Vector3.one * 1.5f, 0.5f / animationScale).SetEase(Ease.Linear));
        sequence.Insert(0, _wing.DOLocalRotate(wingLocalRotation + Vector3.forward*40, 0.3f / animationScale));
        // Adding Vector3.zero returns the wing to the angle captured before the tweens started.
        sequence.Insert(0.3f/animationScale, _wing.DOLocalRotate(wingLocalRotation + Vector3.zero, 0.5f / animationScale));
        
        sequence.Insert(0, _wing2.DOScale(new Vector3(1.5f, 1.1f, 1f), 0.3f / animationScale));
        sequence.Insert(0.3f/animationScale, _wing2.DOScale(Vector3.one * 1.5f, 0.5f / animationScale).SetEase(Ease.Linear));
        sequence.Insert(0, _wing2.DOLocalRotate(wing2LocalRotation + Vector3.forward*10, 0.3f / animationScale));
        sequence.Insert(0.3f/animationScale, _wing2.DOLocalRotate(wing2LocalRotation + Vector3.zero, 0.5f / animationScale));
        
        sequence.Insert(0, _piggy.DOLocalMove(new Vector3(20, 50), 0.3f/animationScale));
        sequence.Insert(0.3f/animationScale, _piggy.DOLocalMove(Vector3.zero, 0.5f/animationScale).SetEase(Ease.Linear));
        
        sequence.Insert(0, _piggy.DOLocalRotate(Vector3.forward*10, 0.3f / animationScale));
        sequence.Insert(0.3f/animationScale, _piggy.DOLocalRotate(Vector3.zero, 0.5f / animationScale));
        
        sequence.Insert(0, _piggy.transform.DOScale(new Vector3(0.98f, 1.02f), 0.3f / animationScale));
        sequence.Insert(0.3f / animationScale, _piggy.transform.DOScale(Vector3.one, 0.5f / animationScale));
        // -1 repeats forever, and the sequence is not stored, so this class never stops it.
        sequence.SetLoops(-1);
    }

    private void GeneratePath(Vector2 parentSize)
    {
        // Points are local to the parent's pivot. With a centred pivot, 0.6 of the width lies past
        // each edge, and the heights climb from -0.3 to 0.5. For example, a 1000×2000 parent gives
        // (-600,-600), (600,-400), (-600,200) and (600,1000).
        _pathPositions = new List<Vector3>
        {
            new Vector3(-parentSize.x * 0.6f, -parentSize.y * 0.3f),
            new Vector3(parentSize.x * 0.6f, -parentSize.y * 0.2f),
            new Vector3(-parentSize.x * 0.6f, parentSize.y * 0.1f),
            new Vector3(parentSize.x * 0.6f, parentSize.y * 0.5f)
        };
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (_isDestroyedOnClick)
        {
            _contexts.game.CreateEntity().AddSoundEffect("ButtonClick");
            _linkedEntity.isDestroyed = true;
        }

        // Runs in both cases, after the destroy flag when that applies.
        OnClick();
    }
}
