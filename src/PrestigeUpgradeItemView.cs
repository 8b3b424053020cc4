/*
 * Shows one prestige upgrade in the shop list and turns a click into a purchase request. Link
 * registers the view as a listener on its entity and fills it once from the current components.
 * OnPrestigeUpgradeType then sets the text for the upgrade kind and builds the buy action for that
 * kind. The action opens a warning panel if the cost is more than one percent of prestige money.
 * Otherwise it creates the matching purchase input entity, unless one with the same id is already
 * pending.
 */
using DG.Tweening;
using Entitas;
using Game.Features.PrestigeUpgrades;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PrestigeUpgradeItemView : UnityView, IItemListener, IPrestigeCostListener, IPrestigeUpgradeTypeListener, IPrestigeUpgradableListener, IUpgradeLevelListener
{
    [SerializeField]
    private PrestigeUpgradeButton _buyButton;


    [SerializeField]
    private Image _upgradeItemBackground;

    [SerializeField]
    private TextMeshProUGUI _title;
    [SerializeField]
    private TextMeshProUGUI _description;

    [SerializeField]
    private TextMeshProUGUI _multiplierLevel;
    [SerializeField]
    private Image _itemImage;
    [SerializeField]
    private TextMeshProUGUI _multiplier;

    /// <summary>
    /// Tutorial finger entity created by OnTutorial and parented to this view.
    /// </summary>
    private GameEntity _tutorialHand;
    /// <summary>
    /// Buy action for the current upgrade kind, set by OnPrestigeUpgradeType and run by Buy.
    /// </summary>
    private System.Action _buyAction;
    /// <summary>
    /// The label's authored text, kept as a format string because OnUpgradeLevel overwrites the
    /// label.
    /// </summary>
    private string _levelTextFormat;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        // The format is captured only on the first link, before any level text replaces it. A
        // pooled or relinked view therefore keeps the original template.
        if (string.IsNullOrEmpty(_levelTextFormat))
        {
            _levelTextFormat = _multiplierLevel.text;
        }

        base.Link(contexts, entity);
        _linkedEntity.AddItemListener(this);
        _linkedEntity.AddPrestigeCostListener(this);
        _linkedEntity.AddPrestigeUpgradeTypeListener(this);
        _linkedEntity.AddPrestigeUpgradableListener(this);
        _linkedEntity.AddUpgradeLevelListener(this);
        // The multiplier label starts hidden, and each upgrade kind in OnPrestigeUpgradeType turns
        // it back on.
        _multiplier.gameObject.SetActive(false);

        _buyButton.Setup(
            _contexts.config.view.colorConfig,
            _contexts.config.view.SpriteConfig);
        _buyButton.AddOnClickListener(() => Buy());

        // The listeners only fire on later changes, so the type and cost handlers are called once
        // here to fill the view from the current values.
        OnPrestigeUpgradeType(_linkedEntity, _linkedEntity.prestigeUpgradeType.Value);
        OnPrestigeCost(_linkedEntity, _linkedEntity.prestigeCost.value);

        if (_linkedEntity.hasUpgradeLevel)
        {
            OnUpgradeLevel(_linkedEntity, _linkedEntity.upgradeLevel.value);
        }
        else
        {
            // Entities without an UpgradeLevel hide the level label instead of showing the raw
            // template.
            _multiplierLevel.enabled = false;
        }
    }

    public void OnItem(GameEntity entity, ItemType itemType)
    {
        // Single throws unless the sprite config has exactly one entry for this item type.
        var itemSprite = _contexts.config.view.SpriteConfig.itemSprites.Single(x => x.ItemType == itemType);
        // The All type hides the icon by making it fully transparent and uses a black title. Other
        // types tint both icon and title with the configured color.
        if (itemType == ItemType.All)
        {
            _itemImage.sprite = itemSprite.Sprite;
            _itemImage.color = new Color(0, 0, 0, 0);
            _title.color = Color.black;
        }
        else
        {
            _itemImage.sprite = itemSprite.Sprite;
            _itemImage.color = itemSprite.Color;
            _title.color = itemSprite.Color;
        }
    }

    public void OnPrestigeUpgradeType(GameEntity entity, PrestigeUpgradeType upgradeType)
    {
        switch (upgradeType)
        {
            case PrestigeUpgradeType.Multiplier:
                {
                    ItemType itemType = entity.item.value;
                    var itemName = _contexts.config.view.SpriteConfig.itemSprites.Single(x => x.ItemType == itemType).Name;
                    OnItem(_linkedEntity, itemType);

                    _multiplier.gameObject.SetActive(true);
                    var multiplier = _contexts.config.balancingDataForMachines.PrestigeMultiplierUpgrades[_linkedEntity.prestigeProfitMultiplierUpgradeId.Value].Multiplier;
                    // The "0.##" format drops trailing zeros, e.g. 1.5 shows as "x1.5" and 2 as
                    // "x2".
                    _multiplier.text = "x" + multiplier.ToString("0.##");
                    if (itemType == ItemType.All)
                    {
                        _title.text = "All Shapes Profits";
                        _description.text = "x" + multiplier.ToString("0.##") + " profits for all shapes";
                    }
                    else
                    {
                        _title.text = $"{itemName} Profit";
                        _description.text = "x" + multiplier.ToString("0.##") + $" profit for every sold {itemName}";
                    }
                    _buyAction = () =>
                    {
                        // Example: cost 600 with 50000 prestige money gives 0.012 > 0.01, so the
                        // warning panel opens instead of buying. With zero prestige money and a
                        // positive cost the share is infinite, which also opens the warning.
                        var costShare = _linkedEntity.prestigeCost.value / _contexts.gameState.prestigeMoney.value;
                        if (costShare > 0.01d)
                        {
                            CreateWarningPanel(upgradeType, _linkedEntity.prestigeProfitMultiplierUpgradeId.Value);
                            return;
                        }

                        // A pending input with the same id means a purchase is already queued, so
                        // a second click adds nothing.
                        var upgradeEntity = _contexts.input.GetEntityWithPrestigeProfitMultiplierUpgradeId(_linkedEntity.prestigeProfitMultiplierUpgradeId.Value);
                        if (upgradeEntity != null)
                        {
                            return;
                        }

                        var upgradeInput = _contexts.input.CreateEntity();
                        upgradeInput.AddPrestigeProfitMultiplierUpgradeId(_linkedEntity.prestigeProfitMultiplierUpgradeId.Value);
                    };
                }
                break;
            case PrestigeUpgradeType.InvestorEffect:
                {
                    _multiplier.gameObject.SetActive(true);
                    _itemImage.enabled = false;
                    var effect = _contexts.config.balancingDataForMachines.PrestigeEffectUpgrades[_linkedEntity.prestigeEffectUpgradeId.Value].Factor;
                    // The factor is shown as a whole percentage, e.g. 0.05 becomes "5%".
                    var value = (effect * 100).ToString("0") + "%";
                    _multiplier.text = "+" + value;
                    _title.text = "Star Effect";
                    _description.text = "Additional " + value + " all profits multiplier for each star";

                    _buyAction = () =>
                    {
                        var costShare = _linkedEntity.prestigeCost.value / _contexts.gameState.prestigeMoney.value;
                        if (costShare > 0.01d)
                        {
                            CreateWarningPanel(upgradeType, _linkedEntity.prestigeEffectUpgradeId.Value);
                            return;
                        }

                        var upgradeEntity = _contexts.input.GetEntityWithPrestigeEffectUpgradeId(_linkedEntity.prestigeEffectUpgradeId.Value);
                        if (upgradeEntity != null)
                        {
                            return;
                        }

                        var upgradeInput = _contexts.input.CreateEntity();
                        upgradeInput.AddPrestigeEffectUpgradeId(_linkedEntity.prestigeEffectUpgradeId.Value);
                    };
                }
                break;
            case PrestigeUpgradeType.AdditionalLevels:
                {
                    _multiplier.gameObject.SetActive(true);
                    ItemType itemType = entity.item.value;
                    var itemName = _contexts.config.view.SpriteConfig.itemSprites.Single(x => x.ItemType == itemType).Name;
                    OnItem(_linkedEntity, itemType);
                    var levels = _contexts.config.balancingDataForMachines.PrestigeAddedLevelsUpgrades[_linkedEntity.prestigeAdditionalLevelsUpgradeId.Value].AdditionalLevel;
                    _multiplier.text = $"+{levels}";
                    _title.text = $"{itemName} Levels";
                    _description.text = $"Adds {levels} levels to the {itemName} machine.";

                    _buyAction = () =>
                    {
                        var costShare = _linkedEntity.prestigeCost.value / _contexts.gameState.prestigeMoney.value;
                        if (costShare > 0.01d)
                        {
                            CreateWarningPanel(upgradeType, _linkedEntity.prestigeAdditionalLevelsUpgradeId.Value);
                            return;
                        }

                        var upgradeEntity = _contexts.input.GetEntityWithPrestigeAdditionalLevelsUpgradeId(_linkedEntity.prestigeAdditionalLevelsUpgradeId.Value);
                        if (upgradeEntity != null)
                        {
                            return;
                        }

                        var upgradeInput = _contexts.input.CreateEntity();
                        upgradeInput.AddPrestigeAdditionalLevelsUpgradeId(_linkedEntity.prestigeAdditionalLevelsUpgradeId.Value);
                    };
                }
                break;
        }
    }

    /// <summary>
    /// Copies cost, type and id onto a new warning panel entity under the panel parent, so the
    /// panel has what it needs to show the cost and place the order itself.
    /// </summary>
    private void CreateWarningPanel(PrestigeUpgradeType upgradeType, int upgradeId)
    {
        var panel = _contexts.game.CreateEntity();
        panel.AddAsset("PrestigeUpgradeWarning");
        panel.AddParent(_contexts.game.panelParentEntity.view.value);
        panel.AddPrestigeCost(_linkedEntity.prestigeCost.value);
        panel.AddPrestigeUpgradeType(upgradeType);
        panel.AddPrestigeUpgradeId(upgradeId);
    }

    public void OnPrestigeCost(GameEntity entity, ClampedDouble value)
    {
        _buyButton.SetCost(value);
    }

    public void OnPrestigeUpgradable(GameEntity entity, bool value)
    {
        _buyButton.SetInteractable(value);
    }

    public void OnTutorial(GameEntity entity, TutorialType tutorialType)
    {
        _tutorialHand = _contexts.game.CreateEntity();
        _tutorialHand.AddAsset("TutorialFinger");
        _tutorialHand.isTutorialHand = true;

        // Parenting to this view puts the finger in this item's space, so the button's local
        // position lines it up over the buy button.
        _tutorialHand.ReplaceParent(this);
        _tutorialHand.AddTutorial(tutorialType);

        _tutorialHand.AddPosition(_buyButton.transform.localPosition);
    }

    public void OnUpgradeLevel(GameEntity entity, int value)
    {
        // The stored template is used as a composite format string, so the value appears only
        // where the template contains a {0} placeholder.
        _multiplierLevel.text = string.Format(_levelTextFormat, value);
    }

    /// <summary>
    /// Click handler registered in Link. It runs whichever action the last OnPrestigeUpgradeType
    /// call set.
    /// </summary>
    public void Buy()
    {
        _buyAction();
    }
}
