/*
 * Shows one all-machine milestone as a chip with level, multiplier and description texts,
 * recoloured when the milestone is unlocked or locked. Link subscribes to the entity's milestone
 * and Unlocked events, then applies the current state at once so the view is correct before any
 * change arrives. The active chip colour comes from the item sprite palette, chosen by the
 * milestone index.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class AllProfitMilestoneUnlockView : UnityView, IAllMachineMilestoneUnlockListener, IUnlockedListener, IUnlockedRemovedListener
{
    /// <summary>
    /// Not serialized: computed in Link from the milestone id, before the first OnUnlocked call
    /// reads it.
    /// </summary>
    private Color _activeColor;
    [SerializeField] private Color _inactiveColor;
    [SerializeField] private Color _activeFontColor;
    [SerializeField] private Color _activeDescriptionFontColor;
    [SerializeField] private Color _inactiveFontColor;
    [SerializeField] private Image _chipImage;
    [SerializeField] private Image _chipDecoImage;
    [SerializeField] private TextMeshProUGUI _levelText;
    [SerializeField] private TextMeshProUGUI _descriptionText;
    [SerializeField] private TextMeshProUGUI _multiplierText;

    private string _levelTextFormat;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        // The prefab's text is kept as the format string; this must happen before
        // OnAllMachineMilestoneUnlock overwrites the text, or the format would be lost.
        _levelTextFormat = _levelText.text;

        _linkedEntity.AddUnlockedListener(this);
        _linkedEntity.AddUnlockedRemovedListener(this);
        _linkedEntity.AddAllMachineMilestoneUnlockListener(this);

        if (_linkedEntity.hasAllMachineMilestoneUnlock)
        {
            var unlock = _linkedEntity.allMachineMilestoneUnlock;
            // Applies the existing values directly, because the event only fires on later changes.
            OnAllMachineMilestoneUnlock(null, unlock.Level, unlock.MultiplierType, unlock.Value);
        }

        if (_linkedEntity.hasAllProfitMilestoneId)
        {
            // Index modulo 10 cycles through ten item sprites, e.g. milestone 13 uses sprite 3;
            // the colour is then darkened 20% toward black.
            var itemSprite = _contexts.config.view.SpriteConfig.itemSprites[_linkedEntity.allProfitMilestoneId.Value % 10];
            _activeColor = Color.Lerp(itemSprite.Color, Color.black, 0.2f);
        }

        // Runs after _activeColor is set so OnUnlocked applies the computed colour.
        if (_linkedEntity.isUnlocked)
        {
            OnUnlocked(null);
        }
        else
        {
            OnUnlockedRemoved(null);
        }
    }

    public void OnAllMachineMilestoneUnlock(GameEntity entity, int level, MachineMultiplierType multiplierType, double value)
    {
        // For example, value 2 with Profit reads "2x Profits"; any other multiplier type is
        // labelled "Speed".
        _multiplierText.text = value + "x " + (multiplierType == MachineMultiplierType.Profit ? "Profits" : "Speed");
        _levelText.text = string.Format(_levelTextFormat, level);
    }

    public void OnUnlocked(GameEntity entity)
    {
        _chipImage.color = _activeColor;
        _chipDecoImage.enabled = true;
        _levelText.color = _activeFontColor;
        _descriptionText.color = _activeDescriptionFontColor;
        _multiplierText.color = _activeDescriptionFontColor;
    }

    public void OnUnlockedRemoved(GameEntity entity)
    {
        _chipImage.color = _inactiveColor;
        _chipDecoImage.enabled = false;
        _levelText.color = _inactiveFontColor;
        _descriptionText.color = _inactiveFontColor;
        _multiplierText.color = _inactiveFontColor;
    }
}
