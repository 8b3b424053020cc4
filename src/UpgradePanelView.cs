/*
 * Drives the upgrades panel: three tab buttons, two buy-all buttons and the cash and prestige
 * balance labels. Clicks do not change the UI directly. They write state instead: the upgrades tab
 * on the game context, or a buy-all flag on a new input entity. Listener entities then push game
 * and game-state changes back into the OnAny... callbacks. OnEnable, which Unity calls before
 * Start, must set _contexts first. Start then wires the listeners and replays the current values
 * so the panel is correct before any event fires. Sorting happens on each enable and whenever an
 * upgrade type or prestige cost changes.
 */
using System.Collections.Generic;
using System.Linq;
using Game.Features.Common;
using Game.Features.PrestigeUpgrades;
using Game.Services;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class UpgradePanelView : PanelView, IAnyUpgradesTabListener, IAnyUpgradeTypeListener,
    IAnyPrestigeCostListener, IAnyMoneyListener, IAnyPrestigeMoneyListener, IAnyAllMoneyUpgradesCostListener,
    IAnyAllMoneyUpgradesCostRemovedListener, IAnyAllPrestigeUpgradesCostListener,
    IAnyAllPrestigeUpgradesCostRemovedListener
{
    [SerializeField] private Button _cashUpgradesButton; 
    
    [SerializeField] private Button _prestigeUpgradesButton;
    
    [SerializeField] private Button _unlocksButton;

    [SerializeField] private Transform _cashUpgradesTransform;
    
    [SerializeField] private Transform _prestigeUpgradesTransform;
    
    [SerializeField] private Transform _unlocksTransform;

    [SerializeField] private UpgradeButton _buyAllCashUpgradesButton;
    
    [SerializeField] private PrestigeUpgradeButton _buyAllPrestigeUpgradesButton;
    
    [SerializeField] private TextMeshProUGUI _currentCashBalance;
    
    [SerializeField] private TextMeshProUGUI _currentPrestigeBalance;
    
    [SerializeField] private GameObject _buyAllCashUpgradesPanel;
    
    [SerializeField] private GameObject _buyAllPrestigeUpgradesPanel;
    
    /// <summary>
    /// Assigned in OnEnable; Start and every callback depend on it being set first.
    /// </summary>
    private Contexts _contexts;
    
    protected override void Start()
    {
        base.Start();

        _cashUpgradesButton.onClick.AddListener(() =>
        {
            _contexts.game.ReplaceUpgradesTab(UpgradeTab.Cash);
        });
        
        _prestigeUpgradesButton.onClick.AddListener(() =>
        {
            _contexts.game.ReplaceUpgradesTab(UpgradeTab.Prestige);
        });
        
        _unlocksButton.onClick.AddListener(() =>
        {
            _contexts.game.ReplaceUpgradesTab(UpgradeTab.Unlock);
        });
        
        _buyAllCashUpgradesButton.Setup(_contexts.config.view.colorConfig, _contexts.config.view.SpriteConfig);
        _buyAllPrestigeUpgradesButton.Setup(_contexts.config.view.colorConfig, _contexts.config.view.SpriteConfig);

        _buyAllCashUpgradesButton.AddOnClickListener(BuyAllCashUpgrades);
        _buyAllPrestigeUpgradesButton.AddOnClickListener(BuyAllPrestigeUpgrades);
        
        // One entity carries all of the game-context listeners for this view; a second entity, on
        // the game-state context, carries the money listeners.
        var upgradesListeners = _contexts.game.CreateEntity();
        upgradesListeners.AddAnyUpgradesTabListener(this);
        upgradesListeners.AddAnyUpgradeTypeListener(this);
        upgradesListeners.AddAnyPrestigeCostListener(this);
        upgradesListeners.AddAnyAllMoneyUpgradesCostListener(this);
        upgradesListeners.AddAnyAllMoneyUpgradesCostRemovedListener(this);
        upgradesListeners.AddAnyAllPrestigeUpgradesCostListener(this);
        upgradesListeners.AddAnyAllPrestigeUpgradesCostRemovedListener(this);

        var gameStateListeners = _contexts.gameState.CreateEntity();
        gameStateListeners.AddAnyMoneyListener(this);
        gameStateListeners.AddAnyPrestigeMoneyListener(this);

        // Listeners fire only on later changes, so the current values are pushed through the same
        // callbacks once here. This assumes the money and prestige money entities already exist.
        OnAnyMoney(_contexts.gameState.moneyEntity, _contexts.gameState.money.value);
        OnAnyPrestigeMoney(_contexts.gameState.prestigeMoneyEntity, _contexts.gameState.prestigeMoney.value);

        if (_contexts.game.hasAllMoneyUpgradesCost)
        {
            OnAnyAllMoneyUpgradesCost(_contexts.game.allMoneyUpgradesCostEntity,
                _contexts.game.allMoneyUpgradesCost.Value);
        }
        else
        {
            // Passing null is fine because the removed handlers ignore the entity; this shows a
            // zero cost with a disabled button.
            OnAnyAllMoneyUpgradesCostRemoved(null);
        }

        if (_contexts.game.hasAllPrestigeUpgradesCost)
        {
            OnAnyAllPrestigeUpgradesCost(_contexts.game.allPrestigeUpgradesCostEntity,
                _contexts.game.allPrestigeUpgradesCost.Value);
        }
        else
        {
            OnAnyAllPrestigeUpgradesCostRemoved(null);
        }

        if (_contexts.game.hasUpgradesTab)
        {
            OnAnyUpgradesTab(_contexts.game.upgradesTabEntity, _contexts.game.upgradesTab.Value);
        }
        else
        {
            // With no tab yet, Cash is written to the context instead of toggling panels here, so
            // the tab panels are set once the tab listener reacts.
            _contexts.game.ReplaceUpgradesTab(UpgradeTab.Cash);
        }
    }

    private void BuyAllCashUpgrades()
    {
        // Only raises a flag on a fresh input entity; the purchase itself is left to whichever
        // system consumes isBuyAllMoneyUpgrades.
        _contexts.input.CreateEntity().isBuyAllMoneyUpgrades = true;
    }

    private void BuyAllPrestigeUpgrades()
    {
        _contexts.input.CreateEntity().isBuyAllPrestigeUpgrades = true;
    }
    
    private void OnEnable()
    {
        // Must come before base.OnEnable and the sorts, and before Start, which Unity calls after
        // the first OnEnable.
        _contexts = Contexts.sharedInstance;
        
        base.OnEnable();
        
        SortUpgrades();
        SortPrestigeUpgrades();
    }

    private void SortUpgrades()
    {
        // Collects every entity with both Cost and UpgradeType, ordered cheapest first. OrderBy is
        // stable, so equal costs keep their group order.
        List<GameEntity> upgrades = _contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Cost, GameMatcher.UpgradeType))
            .AsEnumerable().OrderBy(x => x.cost.value).ToList();

        ActivateAdUpgrade(upgrades);
        
        for (int i = 0; i < upgrades.Count; i++)
        {
            // Sibling index i lays the views out in cost order, for example costs 50, 10, 30 end
            // up as 10, 30, 50. Each entity must have a view.
            upgrades[i].view.value.gameObject.GetComponent<RectTransform>()
                .SetSiblingIndex(i);
        }
    }
    
    private void SortPrestigeUpgrades()
    {
        // Prestige upgrades are any entity with a PrestigeCost plus at least one of the three
        // prestige upgrade id components, ordered by prestige cost.
        List<GameEntity> upgrades = _contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.PrestigeCost).AnyOf(
            GameMatcher.PrestigeProfitMultiplierUpgradeId, GameMatcher.PrestigeEffectUpgradeId,
            GameMatcher.PrestigeAdditionalLevelsUpgradeId))
            .AsEnumerable().OrderBy(x => x.prestigeCost.value).ToList();

        for (int i = 0; i < upgrades.Count; i++)
        {
            upgrades[i].view.value.gameObject.GetComponent<RectTransform>()
                .SetSiblingIndex(i);
        }
    }

    private void OnDisable()
    {
        // Clears the open flag on the game context whenever the panel is hidden or destroyed.
        _contexts.game.isUpgradesPanelOpen = false;
    }
    
    private void ActivateAdUpgrade(List<GameEntity> upgrades)
    {
    }

    /// <summary>
    /// Exactly one of the three tab roots stays active; a value outside the three cases leaves the
    /// current visibility unchanged.
    /// </summary>
    public void OnAnyUpgradesTab(GameEntity entity, UpgradeTab value)
    {
        switch (value)
        {
            case UpgradeTab.Cash:
                _cashUpgradesTransform.gameObject.SetActive(true);
                _prestigeUpgradesTransform.gameObject.SetActive(false);
                _unlocksTransform.gameObject.SetActive(false);
                break;
            case UpgradeTab.Prestige:
                _cashUpgradesTransform.gameObject.SetActive(false);
                _prestigeUpgradesTransform.gameObject.SetActive(true);
                _unlocksTransform.gameObject.SetActive(false);
                break;
            case UpgradeTab.Unlock:
                _cashUpgradesTransform.gameObject.SetActive(false);
                _prestigeUpgradesTransform.gameObject.SetActive(false);
                _unlocksTransform.gameObject.SetActive(true);
                break;
        }
    }

    public void OnAnyUpgradeType(GameEntity entity, UpgradeType value)
    {
        // The changed entity is ignored; any upgrade type change re-sorts the whole cash list.
        SortUpgrades();
    }
    
    public void OnAnyPrestigeCost(GameEntity entity, ClampedDouble value)
    {
        SortPrestigeUpgrades();
    }

    public void OnAnyMoney(GameStateEntity entity, ClampedDouble value)
    {
        _currentCashBalance.text = value.FormatMoney();
    }
    
    public void OnAnyPrestigeMoney(GameStateEntity entity, ClampedDouble value)
    {
        _currentPrestigeBalance.text = value.FormatPrestigeMoney();

        // Both buy-all panels depend on the prestige balance alone: they are shown only while it
        // is above zero.
        _buyAllCashUpgradesPanel.SetActive(value > 0);
        _buyAllPrestigeUpgradesPanel.SetActive(value > 0);
    }

    public void OnAnyAllMoneyUpgradesCost(GameEntity entity, ClampedDouble value)
    {
        _buyAllCashUpgradesButton.SetCost(value);
        // The cost component's presence alone makes the button clickable; affordability is not
        // checked here.
        _buyAllCashUpgradesButton.SetInteractable(true);
    }

    public void OnAnyAllMoneyUpgradesCostRemoved(GameEntity entity)
    {
        _buyAllCashUpgradesButton.SetCost(0);
        _buyAllCashUpgradesButton.SetInteractable(false);
    }

    public void OnAnyAllPrestigeUpgradesCost(GameEntity entity, ClampedDouble value)
    {
        _buyAllPrestigeUpgradesButton.SetCost(value);
        _buyAllPrestigeUpgradesButton.SetInteractable(true);
    }

    public void OnAnyAllPrestigeUpgradesCostRemoved(GameEntity entity)
    {
        _buyAllPrestigeUpgradesButton.SetCost(0);
        _buyAllPrestigeUpgradesButton.SetInteractable(false);
    }
}
