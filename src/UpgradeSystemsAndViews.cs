/*
 * Holds the Entitas systems and Unity views behind money upgrades: machine multiplier upgrades,
 * automation managers and cost-reduction supervisors. Two systems walk the same list of unowned
 * upgrades, sorted from cheapest, and apply them greedily to the current money. One system only
 * previews the total of that walk. The other turns each affordable upgrade into an input entity.
 * Two more systems keep at most 30 multiplier upgrade entities on offer, refilling them on changes
 * and re-picking them on prestige reset. The views render one upgrade entity, turn clicks into
 * purchase input entities, and open the upgrades panel.
 */
using DG.Tweening;
using Entitas;
using Entitas.VisualDebugging.Unity;
using Game.BalancingData;
using Game.Features.Common;
using Game.Features.Input.Behaviours;
using Game.Features.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Keeps AllMoneyUpgradesCost equal to what a buy-all would spend now; it reruns on every money
/// change and on prestige reset. Filter accepts everything because Execute never looks at the
/// triggering entities.
/// </summary>
public sealed class AllMoneyUpgradesCostSystem : MultiReactiveSystem<Entity, Contexts>
{
    readonly Contexts _contexts;
    public AllMoneyUpgradesCostSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
    }
    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.game.CreateCollector(GameMatcher.PrestigeReset),
            contexts.gameState.CreateCollector(GameStateMatcher.Money),
        };
    }
    protected override bool Filter(Entity entity)
    {
        return true;
    }
    protected override void Execute(List<Entity> entities)
    {
        // The list and its filters match BuyAllMoneyUpgradesSystem step for step, so the shown
        // total and the actual buy-all stay in agreement; change both together.
        var upgrades = new List<IMoneyUpgrade>(_contexts.config.balancingDataForMachines.UpgradesForMachines.Count + _contexts.config.balancingDataForMachines.AutomationManagers.Count + _contexts.config.balancingDataForMachines.CostReductions.Count);

        var ownedMultiplierUpgrades = _contexts.game.ownedMoneyMultiplierUpgrades.Value;
        var ownedAutomationUpgrades = _contexts.game.ownedMoneyAutomationUpgrades.Value;
        var ownedCostReductionUpgrades = _contexts.game.ownedMoneyCostReductionUpgrades.Value;

        // Multiplier upgrades are owned per (machine, level) pair, while automation and cost
        // reduction are owned once per machine id.
        upgrades.AddRange(_contexts.config.balancingDataForMachines.UpgradesForMachines.Values.Where(
            x => !ownedMultiplierUpgrades.Contains(new MultiplierId(x.MachineId, x.MultiplierLevel))));

        upgrades.AddRange(_contexts.config.balancingDataForMachines.AutomationManagers.Values.Where(
            x => !ownedAutomationUpgrades.Contains(x.MachineId)));

        upgrades.AddRange(_contexts.config.balancingDataForMachines.CostReductions.Values.Where(
            x => !ownedCostReductionUpgrades.Contains(x.MachineId)));

        // Sorting cheapest first makes the walk greedy, and it stops at the first upgrade that no
        // longer fits rather than skipping to later ones.
        upgrades.Sort((a, b) => a.Cost.CompareTo(b.Cost));

        var money = _contexts.gameState.money.value;
        var totalCost = (ClampedDouble)0;

        foreach (var upgrade in upgrades)
        {
            // Upgrades with MachineId 11 skip the machine lookup; every other upgrade counts only
            // if its machine entity exists and its level is above zero.
            if (upgrade.MachineId != 11)
            {
                var machine = _contexts.game.GetEntityWithMachineId(upgrade.MachineId);
                if (machine == null || machine.level.value == 0)
                {
                    continue;
                }
            }

            // Worked example: money 100 and eligible costs 30, 40, 50 give totals 30 and then 70;
            // 70 + 50 = 120 exceeds 100, so the loop stops with 70.
            var nextTotalCost = totalCost + upgrade.Cost;
            if (nextTotalCost > money)
            {
                break;
            }

            totalCost = nextTotalCost;
        }

        // A zero total removes the component instead of storing zero, so consumers can treat its
        // absence as "nothing affordable".
        if (totalCost > 0)
        {
            _contexts.game.ReplaceAllMoneyUpgradesCost(ClampedDouble.Floor(totalCost));
        }
        else if (_contexts.game.hasAllMoneyUpgradesCost)
        {
            _contexts.game.RemoveAllMoneyUpgradesCost();
        }
    }
}
/// <summary>
/// Reacts to a BuyAllMoneyUpgrades input flag by spending a running budget on the cheapest eligible
/// upgrades. It emits one purchase input entity per upgrade and does not change money itself.
/// </summary>
public sealed class BuyAllMoneyUpgradesSystem : ReactiveSystem<InputEntity>
{
    readonly Contexts _contexts;

    public BuyAllMoneyUpgradesSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }
    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.BuyAllMoneyUpgrades);
    }
    protected override bool Filter(InputEntity entity)
    {
        return entity.isBuyAllMoneyUpgrades;
    }
    protected override void Execute(List<InputEntity> entities)
    {
        var upgrades = new List<IMoneyUpgrade>(_contexts.config.balancingDataForMachines.UpgradesForMachines.Count + _contexts.config.balancingDataForMachines.AutomationManagers.Count + _contexts.config.balancingDataForMachines.CostReductions.Count);

        var ownedMultiplierUpgrades = _contexts.game.ownedMoneyMultiplierUpgrades.Value;
        var ownedAutomationUpgrades = _contexts.game.ownedMoneyAutomationUpgrades.Value;
        var ownedCostReductionUpgrades = _contexts.game.ownedMoneyCostReductionUpgrades.Value;

        upgrades.AddRange(_contexts.config.balancingDataForMachines.UpgradesForMachines.Values.Where(
            x => !ownedMultiplierUpgrades.Contains(new MultiplierId(x.MachineId, x.MultiplierLevel))));

        upgrades.AddRange(_contexts.config.balancingDataForMachines.AutomationManagers.Values.Where(
            x => !ownedAutomationUpgrades.Contains(x.MachineId)));

        upgrades.AddRange(_contexts.config.balancingDataForMachines.CostReductions.Values.Where(
            x => !ownedCostReductionUpgrades.Contains(x.MachineId)));

        upgrades.Sort((a, b) => a.Cost.CompareTo(b.Cost));

        var money = _contexts.gameState.money.value;

        foreach (var upgrade in upgrades)
        {
            if (upgrade.MachineId != 11)
            {
                var machine = _contexts.game.GetEntityWithMachineId(upgrade.MachineId);
                if (machine == null || machine.level.value == 0)
                {
                    continue;
                }
            }

            // The cost is subtracted before the check, so the first upgrade that drives the budget
            // below zero is not bought and ends the loop. Exactly reaching zero still buys.
            money -= upgrade.Cost;

            if (money < 0)
            {
                break;
            }

            // Each case creates the same kind of input entity that a single purchase from
            // UpgradeItemView would create. Production needs the cast to MachineUpgradeDto to read
            // MultiplierLevel.
            switch (upgrade.Type)
            {
                case UpgradeType.Automation:
                    _contexts.input.CreateEntity().AddAutomationUpgradeId(upgrade.MachineId);
                    break;
                case UpgradeType.Production:
                    _contexts.input.CreateEntity().AddMultiplierUpgradeId(new MultiplierId(upgrade.MachineId, ((MachineUpgradeDto)upgrade).MultiplierLevel));
                    break;
                case UpgradeType.CostReduction:
                    _contexts.input.CreateEntity().AddCostReductionUpgradeId(upgrade.MachineId);
                    break;
            }
        }
    }

}
/// <summary>
/// Sets the MachinesInitialized flag once machine entities exist for every machine in the savegame.
/// It rechecks whenever a machine gets Machine, SellValue and Duration together, or when
/// GlobalMultiplier changes.
/// </summary>
public sealed class MachinesInitializedSystem : MultiReactiveSystem<Entity, Contexts>
{
    readonly Contexts _contexts;

    public MachinesInitializedSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.game.CreateCollector(GameMatcher.AllOf(GameMatcher.Machine, GameMatcher.SellValue, GameMatcher.Duration)),
            contexts.game.CreateCollector(GameMatcher.GlobalMultiplier),
        };
    }

    protected override bool Filter(Entity entity)
    {
        return true;
    }

    protected override void Execute(List<Entity> entities)
    {
        // Once the flag is set, later triggers do nothing.
        if (_contexts.game.isMachinesInitialized)
        {
            return;
        }

        var group = _contexts.game.GetGroup(GameMatcher.Machine);
        // Compares counts only. Five saved machines are satisfied by five or more Machine
        // entities, whatever their ids.
        if (SavegameService.Instance.savegame.machines.Count <= group.count)
        {
            // The flag is raised half a second later through a DOTween delayed call, not in this
            // frame.
            DOVirtual.DelayedCall(0.5f, () => _contexts.game.isMachinesInitialized = true);
        }
    }
}
/// <summary>
/// On prestige reset, rebuilds the offered multiplier upgrades so that only the 30 cheapest remain,
/// and clears all owned-upgrade sets.
/// </summary>
public sealed class ResetUpgradesSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;
    readonly int _maxUpgradesCount = 30;

    IGroup<GameEntity> _machineGroup;

    public ResetUpgradesSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        _machineGroup = contexts.game.GetGroup(GameMatcher.Machine);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.PrestigeReset);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isPrestigeReset;
    }
    protected override void Execute(List<GameEntity> entities)
    {
        var defaultUpgrades = _contexts.config.balancingDataForMachines.UpgradesForMachines;
        // These are the MultiplierIds of the upgrade entities currently offered. Each one is
        // looked up in the balancing data below, which requires every offered id to exist there.
        var offeredUpgradeIds = _contexts.game.GetGroup(GameMatcher.MultiplierUpgradeId).AsEnumerable().Select(x => x.multiplierUpgradeId.value).ToList();
        var allUpgrades = new List<MachineUpgradeDto>(); ;

        var upgradeCount = 0;
        foreach (var upgradeId in offeredUpgradeIds)
        {
            allUpgrades.Add(defaultUpgrades[upgradeId]);
        }

        // Only newly created upgrades count toward the limit. Up to 30 are added on top of those
        // already offered, and ownership is not checked here.
        foreach (var upgrade in defaultUpgrades)
        {
            if (!offeredUpgradeIds.Contains(upgrade.Key))
            {
                upgradeCount++;
                if (upgradeCount > _maxUpgradesCount)
                {
                    break;
                }

                UpgradesService.Instance.CreateMultiplierUpgrade(upgrade.Value);
                allUpgrades.Add(upgrade.Value);
            }
        }

        // Worked example: 25 offered plus 30 new gives 55 entries sorted by cost. Indices 30 to 54
        // are then marked destroyed, which leaves the 30 cheapest, old or new.
        allUpgrades = allUpgrades.OrderBy(x => x.Cost).ToList();

        for (int i = _maxUpgradesCount; i < allUpgrades.Count; i++)
        {
            _contexts.game.GetEntityWithMultiplierUpgradeId(new MultiplierId(allUpgrades[i].MachineId, allUpgrades[i].MultiplierLevel)).isDestroyed = true;
        }

        // Owned sets are replaced with empty ones, so after the reset every upgrade counts as
        // unowned to the cost and buy-all systems.
        _contexts.game.ReplaceOwnedMoneyAutomationUpgrades(new HashSet<int>());
        _contexts.game.ReplaceOwnedMoneyCostReductionUpgrades(new HashSet<int>());
        _contexts.game.ReplaceOwnedMoneyMultiplierUpgrades(new HashSet<MultiplierId>());
    }
}
/// <summary>
/// Fills the offer list of multiplier upgrade entities up to 30: once at Initialize, then again
/// whenever a MultiplierLevel or MultiplierUpgradeId component is added or replaced.
/// </summary>
public sealed class UpgradesSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    readonly Contexts _contexts;
    /// <summary>
    /// This is the cap on offered multiplier upgrade entities, also used by ResetUpgradesSystem.
    /// </summary>
    readonly int _maxUpgradesCount = 30;

    IGroup<GameEntity> _machineGroup;

    public UpgradesSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        _machineGroup = contexts.game.GetGroup(GameMatcher.Machine);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.MultiplierLevel, GameMatcher.MultiplierUpgradeId));
    }
    protected override bool Filter(GameEntity entity)
    {
        return true;
    }
    public void Initialize()
    {
        CreateUpgrades();
    }
    /// <summary>
    /// Runs again after any trigger, so an upgrade entity that has gone away leaves room for the
    /// next unoffered, unowned entry in dictionary order.
    /// </summary>
    protected override void Execute(List<GameEntity> entities)
    {
        var defaultUpgrades = _contexts.config.balancingDataForMachines.UpgradesForMachines;
        var offeredUpgradeIds = _contexts.game.GetGroup(GameMatcher.MultiplierUpgradeId).AsEnumerable().Select(x=>x.multiplierUpgradeId.value).ToList();

        // Counting starts from the current offer, so 28 offered allows two new upgrades; the third
        // raises the count to 31 and breaks.
        var upgradeCount = offeredUpgradeIds.Count;
        foreach (var upgrade in defaultUpgrades)
        {
            if (offeredUpgradeIds.Contains(upgrade.Key))
            {
                continue;
            }

            // A multiplier upgrade counts as owned when its machine has already reached that
            // multiplier level or higher. This scans every machine for each candidate.
            var isUpgradeOwned = _machineGroup.AsEnumerable().Any(
                machine => machine.machineId.value == upgrade.Key.MachineId && machine.multiplierLevel.value >= upgrade.Key.MultiplierLevel);

            if (isUpgradeOwned)
            {
                continue;
            }

            // Upgrades with MachineId 11 have no machine level to compare, so the savegame's
            // AllProfitUpgradeLevel decides ownership instead.
            if (upgrade.Key.MachineId == 11 && upgrade.Key.MultiplierLevel <= SavegameService.Instance.savegame.AllProfitUpgradeLevel)
            {
                continue;
            }

            upgradeCount++;
            if (upgradeCount > _maxUpgradesCount)
            {
                break;
            }

            UpgradesService.Instance.CreateMultiplierUpgrade(upgrade.Value);
        }
    }

    /// <summary>
    /// Same selection as Execute, but nothing is offered yet, so the count starts at zero and up to
    /// 30 upgrades are created.
    /// </summary>
    void CreateUpgrades()
    {
        var defaultUpgrades = _contexts.config.balancingDataForMachines.UpgradesForMachines;
        var upgradeCount = 0;
        foreach (var upgrade in defaultUpgrades)
        {
            var isUpgradeOwned = _machineGroup.AsEnumerable().Any(
                machine => machine.machineId.value == upgrade.Key.MachineId && machine.multiplierLevel.value >= upgrade.Key.MultiplierLevel);

            if (isUpgradeOwned)
            {
                continue;
            }

            if (upgrade.Key.MachineId == 11 && upgrade.Key.MultiplierLevel <= SavegameService.Instance.savegame.AllProfitUpgradeLevel)
            {
                continue;
            }

            upgradeCount++;
            if(upgradeCount > _maxUpgradesCount)
            {
                break;
            }

            UpgradesService.Instance.CreateMultiplierUpgrade(upgrade.Value);
        }
    }
}
/// <summary>
/// View for one upgrade entity. It shows icon, texts, cost and level, and its clicks create input
/// entities, either directly or through an optional ad button.
/// </summary>
public class UpgradeItemView : UnityView, IItemListener, ICostListener,
    IUpgradeTypeListener, IUpgradableListener, ITutorialListener, ITutorialRemovedListener, IAdUpgradeListener, IAdUpgradeRemovedListener, IUpgradeLevelListener
{
    [SerializeField]
    UpgradeButton _buyButton;
    [SerializeField]
    Sprite _automationIcon;
    [SerializeField]
    Sprite _multiplierIcon;
    [SerializeField]
    Sprite _costReductionIcon;
    [SerializeField]
    Image _iconImage;
    [SerializeField]
    Image _itemImage;
    [SerializeField]
    Image _upgradeItemBackground;

    [SerializeField]
    TMPro.TextMeshProUGUI _title;
    [SerializeField]
    TMPro.TextMeshProUGUI _description;
    [SerializeField]
    TMPro.TextMeshProUGUI _multiplierLevel;

    /// <summary>
    /// This entity is owned by this view and destroyed when the tutorial is removed or the view is
    /// destroyed.
    /// </summary>
    GameEntity _tutorialHand;
    [SerializeField]
    private AdUpgradeButton _adUpgradeButtonPrefab;
    private AdUpgradeButton _adUpgradeButton;

    /// <summary>
    /// This closure is built by OnUpgradeType for the current upgrade kind. The bool marks a
    /// purchase made through the ad button.
    /// </summary>
    Action<bool> _buyAction;

    /// <summary>
    /// Holds the level label's text as first authored and is used as a String.Format pattern with
    /// the level value as argument 0.
    /// </summary>
    string _levelTextFormat;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        // The format is cached only once, because after the first OnUpgradeLevel the label holds
        // formatted text, not the pattern. This matters when a view instance is linked again.
        if(String.IsNullOrEmpty(_levelTextFormat))
        {
            _levelTextFormat = _multiplierLevel.text;
        }

        base.Link(contexts, entity);

        _linkedEntity.AddItemListener(this);
        _linkedEntity.AddCostListener(this);
        _linkedEntity.AddUpgradeTypeListener(this);
        _linkedEntity.AddUpgradableListener(this);
        _linkedEntity.AddTutorialListener(this);
        _linkedEntity.AddTutorialRemovedListener(this);
        _linkedEntity.AddAdUpgradeListener(this);
        _linkedEntity.AddAdUpgradeRemovedListener(this);
        _linkedEntity.AddUpgradeLevelListener(this);

        // Current component values are pushed into the handlers by hand, because the listeners
        // added above only fire on later changes.
        _buyButton.Setup(_contexts.config.view.colorConfig, _contexts.config.view.SpriteConfig);
        OnItem(_linkedEntity, _linkedEntity.item.value);
        OnUpgradeType(_linkedEntity, _linkedEntity.upgradeType.value);
        OnCost(_linkedEntity, _linkedEntity.cost.value);
        if (_linkedEntity.hasUpgradeLevel)
        {
            OnUpgradeLevel(_linkedEntity, _linkedEntity.upgradeLevel.value);
        }
        else
        {
            _multiplierLevel.enabled = false;
        }

        // Clearing listeners first keeps a relinked view from firing Buy more than once per click.
        _buyButton.RemoveAllOnClickListeners();
        _buyButton.AddOnClickListener(Buy);
    }

    public void OnItem(GameEntity entity, ItemType itemType)
    {
        // Single throws unless exactly one sprite entry matches the item type.
        var singleItemSprite = _contexts.config.view.SpriteConfig.itemSprites.Single(x => x.ItemType == itemType);
        _itemImage.sprite = singleItemSprite.Sprite;
        // For ItemType.All the item image is made fully transparent. The background is always the
        // item colour taken 30% toward black.
        _itemImage.color = itemType == ItemType.All ? new Color(0, 0, 0, 0) : singleItemSprite.Color;
        _upgradeItemBackground.color = Color.Lerp(singleItemSprite.Color, Color.black, 0.3f);
    }

    public void OnUpgradeType(GameEntity entity, UpgradeType upgradeType)
    {
        var itemType = entity.item.value;
        var itemName = _contexts.config.view.SpriteConfig.itemSprites.Single(x => x.ItemType == itemType).Name;

        switch (upgradeType)
        {
            case UpgradeType.Automation:
                _iconImage.sprite = _automationIcon;
                _buyButton.SetButtonText("Hire");
                _title.text = itemName + " Manager";
                _description.text = "Automatic " + itemName + " production";
                _buyAction = (isAd) =>
                {
                    // The purchase is ignored while an input entity with this upgrade id already
                    // exists, so repeated clicks before it is processed do not queue duplicates.
                    if (_contexts.input.GetEntityWithAutomationUpgradeId(_linkedEntity.automationUpgradeId.value) != null)
                    {
                        return;
                    }

                    var inputEntity = _contexts.input.CreateEntity();
                    inputEntity.AddAutomationUpgradeId(_linkedEntity.automationUpgradeId.value);
                    inputEntity.isAdUpgradePurchase = isAd;
                };
                break;
            case UpgradeType.CostReduction:
                _iconImage.sprite = _costReductionIcon;
                _buyButton.SetButtonText("Hire");
                _title.text = itemName + " Supervisor";

                var costReductionValue = _contexts.config.balancingDataForMachines.CostReductions[_linkedEntity.costReductionUpgradeId.value].CostReduction;
                // The fraction is shown as a percentage, for example a CostReduction of 0.25 reads
                // "Reduce upgrade costs by 25%".
                _description.text = "Reduce upgrade costs by " + (costReductionValue * 100) + "%";

                _buyAction =(isAd) =>
                {
                    if (_contexts.input.GetEntityWithCostReductionUpgradeId(_linkedEntity.costReductionUpgradeId.value) != null)
                    {
                        return;
                    }

                    var inputEntity = _contexts.input.CreateEntity();
                    inputEntity.AddCostReductionUpgradeId(_linkedEntity.costReductionUpgradeId.value);
                    inputEntity.isAdUpgradePurchase = isAd;
                };
                break;
            case UpgradeType.Production:
                _iconImage.sprite = _multiplierIcon;
                // The title rounds the multiplier with the "0" format, while the description uses
                // its default formatting.
                var multiplierValue = _contexts.config.balancingDataForMachines.UpgradesForMachines[new MultiplierId(_linkedEntity.multiplierUpgradeId.value.MachineId, _linkedEntity.multiplierUpgradeId.value.MultiplierLevel)].Multiplier;
                if (itemType == ItemType.All)
                {
                    _title.text = "x" + multiplierValue.ToString("0") + " All Shapes Profits";
                    _description.text = "x" + multiplierValue + " profits for all shapes";
                }
                else
                {
                    _title.text = "x" + multiplierValue.ToString("0") + " " + itemName + " Profit";
                    _description.text = "x" + multiplierValue + " profit for every sold " + itemName;
                }

                _buyAction = (isAd) =>
                {
                    if (_contexts.input.GetEntityWithMultiplierUpgradeId(_linkedEntity.multiplierUpgradeId.value) != null)
                    {
                        return;
                    }

                    var inputEntity = _contexts.input.CreateEntity();
                    inputEntity.AddMultiplierUpgradeId(_linkedEntity.multiplierUpgradeId.value);
                    inputEntity.isAdUpgradePurchase = isAd;
                };
                break;
        }
    }

    public void OnCost(GameEntity entity, ClampedDouble value)
    {
        _buyButton.SetCost(value);
    }

    public void OnUpgradable(GameEntity entity, bool isUpgradable)
    {
        // Once the upgrade becomes affordable, the ad offer flag is cleared.
        if(isUpgradable)
        {
            _linkedEntity.isAdUpgrade = false;
        }

        _buyButton.SetInteractable(isUpgradable);
    }

    public void OnTutorial(GameEntity entity, TutorialType tutorialType)
    {
        // Creates a tutorial finger entity parented to this view, at the buy button's local
        // position.
        _tutorialHand = _contexts.game.CreateEntity();
        _tutorialHand.AddAsset("TutorialFinger");
        _tutorialHand.isTutorialHand = true;
        _tutorialHand.ReplaceParent(this);
        _tutorialHand.AddTutorial(tutorialType);
        _tutorialHand.AddPosition(_buyButton.transform.localPosition);
    }

    public void OnTutorialRemoved(GameEntity entity)
    {
        if (_tutorialHand != null)
        {
            _tutorialHand.isDestroyed = true;
            _tutorialHand = null;
        }
    }

    /// <summary>
    /// The tutorial hand is destroyed before the base class handles the destruction, so it does not
    /// outlive this view.
    /// </summary>
    public override void OnDestroyed(GameEntity entity)
    {
        if (_tutorialHand != null)
        {
            _tutorialHand.isDestroyed = true;
            _tutorialHand = null;
        }

        base.OnDestroyed(entity);
    }
    
    public void OnAdUpgrade(GameEntity entity)
    {
        // The ad button is spawned as a child of the buy button. Its click clears the ad flag and
        // runs the same purchase path with isAd set to true.
        _adUpgradeButton = Instantiate(_adUpgradeButtonPrefab, _buyButton.transform);
        _adUpgradeButton.Setup(() =>
        {
            _linkedEntity.isAdUpgrade = false;
            _buyAction.Invoke(true);
        });
    }

    /// <summary>
    /// Requires OnAdUpgrade to have run first, since it uses the stored ad button.
    /// </summary>
    public void OnAdUpgradeRemoved(GameEntity entity)
    {
        _adUpgradeButton.gameObject.DestroyGameObject();
    }

    public void OnUpgradeLevel(GameEntity entity, int value)
    {
        _multiplierLevel.text = String.Format(_levelTextFormat, value);
    }

    /// <summary>
    /// Requires _buyAction to exist, which Link sets through OnUpgradeType.
    /// </summary>
    public void Buy()
    {
        _buyAction(false);
    }
}
/// <summary>
/// Button that opens the upgrades panel on the Cash tab and shows or hides the panel transform as
/// the UpgradesPanelOpen flag changes.
/// </summary>
public class UpgradePanelButton : BevelButton, IAnyUpgradesPanelOpenListener, IAnyUpgradesPanelOpenRemovedListener
{
    [SerializeField]
    private TMPro.TextMeshProUGUI _upgradeCost;
    [SerializeField]
    private Transform _panelTransform;
    [SerializeField]
    private Color _activeColor;
    [SerializeField]
    private Sprite _buttonSprite;
    [SerializeField]
    private Image _effect;

    public void Start()
    {
        // It uses the shared Contexts instead of being linked to an entity, because this button is
        // not an entity view.
        var contexts = Contexts.sharedInstance;
        var viewConfig = contexts.config.view;
        Setup(viewConfig.colorConfig, viewConfig.SpriteConfig);
        SetInteractable(true);
        AddOnClickListener(() =>
        {
            contexts.game.ReplaceUpgradesTab(UpgradeTab.Cash);
            contexts.game.isUpgradesPanelOpen = true;
        });

        // A separate listener entity is created because Any listeners fire for the flag on any
        // game entity, so this button follows every open and close.
        var gameEntity = contexts.game.CreateEntity();
        gameEntity.AddAnyUpgradesPanelOpenListener(this);
        gameEntity.AddAnyUpgradesPanelOpenRemovedListener(this);
    }

    public void Setup(IColorConfig colorConfig, ISpriteConfig spriteConfig)
    {
        SetupColors(_activeColor, colorConfig.buyButtonInactive);
        SetupSprites(_buttonSprite); 
    }

    public void SetCost(ClampedDouble cost)
    {
        _upgradeCost.text = cost.FormatMoney();
    }


    public void OnAnyUpgradesPanelOpen(GameEntity entity)
    {
        _panelTransform.gameObject.SetActive(true);
    }

    public void OnAnyUpgradesPanelOpenRemoved(GameEntity entity)
    {
        _panelTransform.gameObject.SetActive(false);
    }

    /// <summary>
    /// Runs each time the button is enabled. At tutorial stage 2 it restarts a pulse: full alpha
    /// and unit scale, then growing to 4x and fading to zero over 1.75 seconds. At any other stage
    /// the effect is hidden.
    /// </summary>
    void OnEnable()
    {
        var contexts = Contexts.sharedInstance;
        if (contexts.game.hasTutorialStage && contexts.game.tutorialStage.Value == 2)
        {
            _effect.color = _effect.color.SetA(1);
            _effect.transform.localScale = Vector3.one;
            _effect.gameObject.SetActive(true);
            _effect.transform.DOScale(Vector3.one * 4, 1.75f);
            _effect.DOFade(0, 1.75f);
        }
        else
        {
            _effect.gameObject.SetActive(false);
        }
    }

}
