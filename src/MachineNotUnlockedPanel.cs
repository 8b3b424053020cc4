/*
 * Shows a short popup for a locked machine. On Link it subscribes to the entity's MachineLocked
 * value and fills the name, colors and machine sprite from the matching item config entry. It then
 * fades in, punches the content's rotation, holds and fades out, and at the end flags the entity
 * destroyed. A tap on the screen stops this timeline and fades out faster.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class MachineNotUnlockedPanel : UnityView, IMachineLockedListener {
    [SerializeField] CanvasGroup _canvasGroup;
    [SerializeField] RectTransform _panelContent;
    [SerializeField] Button _screenButton;
    [SerializeField] Image _lockImage;
    [SerializeField] Image _machineImage;
    [SerializeField] TextMeshProUGUI _nameText;
    [SerializeField] Vector3 _punchRotation;
    [SerializeField] float _punchRotationDuration;

    string _nameFormat;

    /// <summary>
    /// Keeps the text set in the scene as the format string before OnMachineLocked overwrites it,
    /// so a {0} in it receives the item name.
    /// </summary>
    void Awake() {
        _nameFormat = _nameText.text;
    }

    public override void Link(Contexts contexts, GameEntity entity) {
        base.Link(contexts, entity);
        
        entity.AddMachineLockedListener(this);
        
        if (entity.hasMachineLocked) {
            // Applies a value that is already present at link time, because the listener reacts
            // only to later changes.
            OnMachineLocked(entity, entity.machineLocked.value);
        }

        _canvasGroup.alpha = 0f;
        _panelContent.localRotation = Quaternion.identity;
        
        // The timeline is a 0.2 s fade in, a 1 s hold and a 0.5 s fade out, so the entity is
        // destroyed about 1.7 s after linking.
        Sequence sequence = DOTween.Sequence();
        sequence.Append(_canvasGroup.DOFade(1f, 0.2f));
        sequence.AppendInterval(1f);
        sequence.Append(_canvasGroup.DOFade(0f, 0.5f));
        sequence.OnComplete(() => _linkedEntity.isDestroyed = true);
        
        _panelContent.DOPunchRotation(_punchRotation, _punchRotationDuration);

        _screenButton.onClick.AddListener(() => {
            // Killing the sequence stops its OnComplete from firing, so only the 0.2 s fade below
            // destroys the entity.
            sequence.Kill();
            _canvasGroup.DOFade(0f, 0.2f).OnComplete(() => _linkedEntity.isDestroyed = true);
        });
    }

    public void OnMachineLocked(GameEntity entity, int value) {
        // Machine values start at 1: value 1 reads itemSprites[0].
        ItemSprite itemSprite = _contexts.config.view.SpriteConfig.itemSprites[value - 1];
        
        _nameText.color = itemSprite.Color;
        _lockImage.color = itemSprite.Color;
        _machineImage.sprite = itemSprite.Sprite;
        _nameText.text = string.Format(_nameFormat, itemSprite.Name);
    }
}
