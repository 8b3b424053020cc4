/*
 * Shows a sliding, fading notification for a machine's tier upgrade and later removes it. Link
 * fills the image, colours and text from the entity's MachineTierLevelChanged data and plays the
 * show tween. It then schedules DestroySelf after the configured notification duration.
 * DestroySelf plays the reverse tween and flags the entity destroyed when the fade-out ends.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TierLevelChangedNotificationView : UnityView
{
    [SerializeField] private CanvasGroup _canvasGroup;
    [SerializeField] private RectTransform _rectTransform;
    [SerializeField] private Image _machineImage;
    [SerializeField] private Image _frameImage;
    [SerializeField] private TextMeshProUGUI _factorText;
    [SerializeField] private TextMeshProUGUI _nameText;
    /// <summary>
    /// Authored text of the factor label, captured in Awake so every Link formats from the template
    /// rather than from already formatted text.
    /// </summary>
    private string _factorFormat;
    
    [Header("Animation")]
    [SerializeField] private Vector2 _showPosition = new Vector2(0, 1);
    [SerializeField] private Vector2 _hidePosition = new Vector2(1, 1);
    [SerializeField] private float _duration = 0.75f;
    [SerializeField] private Ease _showEase = Ease.InOutBack;
    [SerializeField] private Ease _hideEase = Ease.InOutBack;


    private void Awake()
    {
        _factorFormat = _factorText.text;
    }


    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        SetMachineTierLevelChanged(_linkedEntity.machineTierLevelChanged);
        Show();
        Invoke(nameof(DestroySelf), _contexts.config.viewConfig.value.tierLevelUpgradeNotificationDuration);
    }
    
    
    private void SetMachineTierLevelChanged(MachineTierLevelChangedComponent machineTierLevelChanged)
    {
        // The id is lowered by one for the lookup, and the returned multiplier's own MachineId
        // picks the sprite.
        var machineMultiplier = UpgradeBonuses.GetMultiplier(machineTierLevelChanged.MachineId - 1, machineTierLevelChanged.NewTierLevel);
        var itemSprite = _contexts.config.view.SpriteConfig.itemSprites[machineMultiplier.MachineId];

        _machineImage.sprite = itemSprite.Sprite;
        _machineImage.color = itemSprite.Color;
        _frameImage.color = itemSprite.Color;
        _nameText.color = itemSprite.Color;
        
        // Ids below 10 show the image and id 10 shows the name text instead; higher ids show
        // neither.
        _machineImage.enabled = machineMultiplier.MachineId < 10;
        _factorText.text = string.Format(_factorFormat, machineMultiplier.Multiplier, machineMultiplier.MultiplierType == MachineMultiplierType.Profit ? " Profit" : " Speed");
        _nameText.enabled = machineMultiplier.MachineId == 10;
    }


    private void Show()
    {
        // Running tweens are killed first so a new show tween does not fight an earlier one.
        _canvasGroup.DOKill();
        _rectTransform.DOKill();
        
        _canvasGroup.alpha = 0;
        _rectTransform.pivot = _hidePosition;
        _rectTransform.DOPivot(_showPosition, _duration).SetEase(_showEase).Play();
        _canvasGroup.DOFade(1, _duration).Play();
    }


    private void DestroySelf()
    {
        _canvasGroup.DOKill();
        _rectTransform.DOKill();
        
        _canvasGroup.alpha = 1;
        _rectTransform.pivot = _showPosition;
        _rectTransform.DOPivot(_hidePosition, _duration).SetEase(_hideEase).Play();
        // The entity is destroyed only after the fade finishes, so the hide animation stays
        // visible to its end.
        _canvasGroup.DOFade(0, _duration).Play().OnComplete(() => _linkedEntity.isDestroyed = true);
    }
}
