/*
 * Gives InputEntity typed accessors for each input component, built on the Entitas Entity API,
 * which keeps components in slots indexed by InputComponentsLookup. Components that carry data get
 * a getter, a has-check and Add/Replace/Remove methods. These methods take an instance from the
 * slot's pool through CreateComponent, fill every field and pass it to AddComponent or
 * ReplaceComponent. Components without data are exposed as bool properties whose setter adds or
 * removes the component, falling back to one shared static instance when the pool is empty. The
 * destroyed-listener component also keeps a list of IInputDestroyedListener that single listeners
 * are appended to or taken out of. Check the has- property before reading a component or calling
 * Add or Remove, since the underlying Entity methods throw on a missing or duplicate component.
 */
using System.Collections.Generic;

public sealed partial class InputEntity : Entitas.Entity, IAdUpgradePurchaseEntity, IAutomationUpgradeIdEntity, ICostReductionUpgradeIdEntity, IDestroyedEntity, IMultiplierUpgradeIdEntity, IPrestigeAdditionalLevelsUpgradeIdEntity, IPrestigeEffectUpgradeIdEntity, IPrestigeProfitMultiplierUpgradeIdEntity, IShowPrestigeAnimationEntity {

    /// <summary>
    /// Entity.GetComponent throws when the slot is empty, so read this only after
    /// hasActivateAdBoost returns true.
    /// </summary>
    public ActivateAdBoostComponent activateAdBoost { get { return (ActivateAdBoostComponent)GetComponent(InputComponentsLookup.ActivateAdBoost); } }
    public bool hasActivateAdBoost { get { return HasComponent(InputComponentsLookup.ActivateAdBoost); } }

    /// <summary>
    /// CreateComponent pops a recycled instance from the slot's pool or constructs a new one, so
    /// the field is always overwritten before use. AddComponent throws if the entity already has
    /// this component, or if the entity is not enabled.
    /// </summary>
    public void AddActivateAdBoost(double newAdditionalTimeInSeconds) {
        var index = InputComponentsLookup.ActivateAdBoost;
        var component = (ActivateAdBoostComponent)CreateComponent(index, typeof(ActivateAdBoostComponent));
        component.AdditionalTimeInSeconds = newAdditionalTimeInSeconds;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent works whether or not the component is present. It adds the component when
    /// the slot is empty; otherwise it swaps in the new instance and returns the previous one to
    /// the pool. Observers then see a replace event rather than a remove followed by an add.
    /// </summary>
    public void ReplaceActivateAdBoost(double newAdditionalTimeInSeconds) {
        var index = InputComponentsLookup.ActivateAdBoost;
        var component = (ActivateAdBoostComponent)CreateComponent(index, typeof(ActivateAdBoostComponent));
        component.AdditionalTimeInSeconds = newAdditionalTimeInSeconds;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no ActivateAdBoost component, so guard with hasActivateAdBoost when
    /// presence is uncertain.
    /// </summary>
    public void RemoveActivateAdBoost() {
        RemoveComponent(InputComponentsLookup.ActivateAdBoost);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// One instance shared by every InputEntity. The flag holds no data, so sharing it carries no
    /// state between entities.
    /// </summary>
    static readonly AdUpgradePurchaseComponent adUpgradePurchaseComponent = new AdUpgradePurchaseComponent();

    /// <summary>
    /// Presence of the component is the flag: the getter only tests the slot, and the setter adds
    /// or removes the component.
    /// </summary>
    public bool isAdUpgradePurchase {
        get { return HasComponent(InputComponentsLookup.AdUpgradePurchase); }
        set {
            // The early comparison makes repeated assignments harmless. Without it, setting true
            // twice would make AddComponent throw, and setting false on an entity without the flag
            // would make RemoveComponent throw.
            if (value != isAdUpgradePurchase) {
                var index = InputComponentsLookup.AdUpgradePurchase;
                if (value) {
                    // Prefers a pooled instance over the shared static one. For example, the first
                    // set to true finds an empty pool and adds the static instance. Setting false
                    // then lets Entity push that instance into the pool, and the next set to true
                    // pops it back out.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : adUpgradePurchaseComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Throws when no AutomationUpgradeId is present; callers test hasAutomationUpgradeId first.
    /// </summary>
    public AutomationUpgradeIdComponent automationUpgradeId { get { return (AutomationUpgradeIdComponent)GetComponent(InputComponentsLookup.AutomationUpgradeId); } }
    public bool hasAutomationUpgradeId { get { return HasComponent(InputComponentsLookup.AutomationUpgradeId); } }

    /// <summary>
    /// Stores the int as given, with no range check, so any value, negative ones included, reaches
    /// the systems that read it.
    /// </summary>
    public void AddAutomationUpgradeId(int newValue) {
        var index = InputComponentsLookup.AutomationUpgradeId;
        var component = (AutomationUpgradeIdComponent)CreateComponent(index, typeof(AutomationUpgradeIdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Preferred over Add when the id may already be set, since Add would throw on a second call
    /// for the same entity.
    /// </summary>
    public void ReplaceAutomationUpgradeId(int newValue) {
        var index = InputComponentsLookup.AutomationUpgradeId;
        var component = (AutomationUpgradeIdComponent)CreateComponent(index, typeof(AutomationUpgradeIdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAutomationUpgradeId() {
        RemoveComponent(InputComponentsLookup.AutomationUpgradeId);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Returns the component holding a ClampedDouble; the getter throws if
    /// hasBoughtWithPremiumMoney is false.
    /// </summary>
    public BoughtWithPremiumMoneyComponent boughtWithPremiumMoney { get { return (BoughtWithPremiumMoneyComponent)GetComponent(InputComponentsLookup.BoughtWithPremiumMoney); } }
    public bool hasBoughtWithPremiumMoney { get { return HasComponent(InputComponentsLookup.BoughtWithPremiumMoney); } }

    /// <summary>
    /// The ClampedDouble is assigned directly to Value, so whatever clamping that type applies
    /// happened when the caller built it, not here.
    /// </summary>
    public void AddBoughtWithPremiumMoney(ClampedDouble newValue) {
        var index = InputComponentsLookup.BoughtWithPremiumMoney;
        var component = (BoughtWithPremiumMoneyComponent)CreateComponent(index, typeof(BoughtWithPremiumMoneyComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same fill as AddBoughtWithPremiumMoney, but never throws for an existing component; the
    /// instance it displaces goes back to the pool.
    /// </summary>
    public void ReplaceBoughtWithPremiumMoney(ClampedDouble newValue) {
        var index = InputComponentsLookup.BoughtWithPremiumMoney;
        var component = (BoughtWithPremiumMoneyComponent)CreateComponent(index, typeof(BoughtWithPremiumMoneyComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBoughtWithPremiumMoney() {
        RemoveComponent(InputComponentsLookup.BoughtWithPremiumMoney);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Shared fallback instance for the BuyAllMoneyUpgrades flag, used only when that slot's pool
    /// is empty.
    /// </summary>
    static readonly BuyAllMoneyUpgradesComponent buyAllMoneyUpgradesComponent = new BuyAllMoneyUpgradesComponent();

    /// <summary>
    /// Assigning true on an entity that already has the flag, or false on one without it, does
    /// nothing at all and raises no add or remove event.
    /// </summary>
    public bool isBuyAllMoneyUpgrades {
        get { return HasComponent(InputComponentsLookup.BuyAllMoneyUpgrades); }
        set {
            if (value != isBuyAllMoneyUpgrades) {
                var index = InputComponentsLookup.BuyAllMoneyUpgrades;
                if (value) {
                    // Each component index has its own pool, so only instances of this flag type
                    // are popped here.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : buyAllMoneyUpgradesComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Shared fallback instance for the BuyAllPrestigeUpgrades flag; it is stateless, so one object
    /// can back the flag on any number of entities.
    /// </summary>
    static readonly BuyAllPrestigeUpgradesComponent buyAllPrestigeUpgradesComponent = new BuyAllPrestigeUpgradesComponent();

    public bool isBuyAllPrestigeUpgrades {
        get { return HasComponent(InputComponentsLookup.BuyAllPrestigeUpgrades); }
        set {
            // Guard against redundant changes: only a real transition calls AddComponent or
            // RemoveComponent, both of which would otherwise throw on duplicate or missing input.
            if (value != isBuyAllPrestigeUpgrades) {
                var index = InputComponentsLookup.BuyAllPrestigeUpgrades;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : buyAllPrestigeUpgradesComponent;

                    // Adding fires Entity's component-added event, which is how groups and
                    // collectors watching this index learn that the flag was set.
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Reads the int stored under BuyUpgradeForMachineWithId; throws if that component is absent.
    /// </summary>
    public BuyUpgradeForMachineWithIdComponent buyUpgradeForMachineWithId { get { return (BuyUpgradeForMachineWithIdComponent)GetComponent(InputComponentsLookup.BuyUpgradeForMachineWithId); } }
    public bool hasBuyUpgradeForMachineWithId { get { return HasComponent(InputComponentsLookup.BuyUpgradeForMachineWithId); } }

    /// <summary>
    /// Throws if this entity already carries a BuyUpgradeForMachineWithId, so each entity holds at
    /// most one such int at a time.
    /// </summary>
    public void AddBuyUpgradeForMachineWithId(int newValue) {
        var index = InputComponentsLookup.BuyUpgradeForMachineWithId;
        var component = (BuyUpgradeForMachineWithIdComponent)CreateComponent(index, typeof(BuyUpgradeForMachineWithIdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites any existing value in one step. For example, calling it with 3 on an entity that
    /// holds 5 leaves 3 and raises one replace event.
    /// </summary>
    public void ReplaceBuyUpgradeForMachineWithId(int newValue) {
        var index = InputComponentsLookup.BuyUpgradeForMachineWithId;
        var component = (BuyUpgradeForMachineWithIdComponent)CreateComponent(index, typeof(BuyUpgradeForMachineWithIdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the component is missing; pair with hasBuyUpgradeForMachineWithId if presence is
    /// not known.
    /// </summary>
    public void RemoveBuyUpgradeForMachineWithId() {
        RemoveComponent(InputComponentsLookup.BuyUpgradeForMachineWithId);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Getter for the CostReductionUpgradeId int; throws instead of returning null when the slot is
    /// empty.
    /// </summary>
    public CostReductionUpgradeIdComponent costReductionUpgradeId { get { return (CostReductionUpgradeIdComponent)GetComponent(InputComponentsLookup.CostReductionUpgradeId); } }
    public bool hasCostReductionUpgradeId { get { return HasComponent(InputComponentsLookup.CostReductionUpgradeId); } }

    /// <summary>
    /// The pooled instance may still hold a previous value, which is why value is always set before
    /// AddComponent.
    /// </summary>
    public void AddCostReductionUpgradeId(int newValue) {
        var index = InputComponentsLookup.CostReductionUpgradeId;
        var component = (CostReductionUpgradeIdComponent)CreateComponent(index, typeof(CostReductionUpgradeIdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if missing or replaces it if present, so it never throws on an existing
    /// id, unlike AddCostReductionUpgradeId.
    /// </summary>
    public void ReplaceCostReductionUpgradeId(int newValue) {
        var index = InputComponentsLookup.CostReductionUpgradeId;
        var component = (CostReductionUpgradeIdComponent)CreateComponent(index, typeof(CostReductionUpgradeIdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveCostReductionUpgradeId() {
        RemoveComponent(InputComponentsLookup.CostReductionUpgradeId);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Shared fallback instance for the DailyRewardCollected flag.
    /// </summary>
    static readonly DailyRewardCollectedComponent dailyRewardCollectedComponent = new DailyRewardCollectedComponent();

    public bool isDailyRewardCollected {
        get { return HasComponent(InputComponentsLookup.DailyRewardCollected); }
        set {
            // Compares against the current flag so that only a change touches the component slot.
            if (value != isDailyRewardCollected) {
                var index = InputComponentsLookup.DailyRewardCollected;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : dailyRewardCollectedComponent;

                    AddComponent(index, component);
                } else {
                    // RemoveComponent pushes the removed instance into this slot's pool, so the
                    // next true assignment reuses it instead of the static one.
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Shared fallback instance for the Destroyed flag; the flag carries no fields, so reuse across
    /// entities is harmless.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    /// <summary>
    /// Marks the entity through presence of the Destroyed component; this setter only adds or
    /// removes the marker.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(InputComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = InputComponentsLookup.Destroyed;
                if (value) {
                    // Same pooling order as the other flags: pooled instance first, static
                    // instance only when the pool is empty.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Shared fallback instance for the FortuneWheelSpin flag.
    /// </summary>
    static readonly FortuneWheelSpinComponent fortuneWheelSpinComponent = new FortuneWheelSpinComponent();

    public bool isFortuneWheelSpin {
        get { return HasComponent(InputComponentsLookup.FortuneWheelSpin); }
        set {
            // A second true while the flag is already set is ignored, so no second added event
            // fires for that index.
            if (value != isFortuneWheelSpin) {
                var index = InputComponentsLookup.FortuneWheelSpin;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : fortuneWheelSpinComponent;

                    AddComponent(index, component);
                } else {
                    // Removes the marker only when it is present; the guard above has already
                    // ruled out the missing case that would make RemoveComponent throw.
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Returns the IdleCashCollected component and its ClampedDouble; throws if
    /// hasIdleCashCollected is false.
    /// </summary>
    public IdleCashCollectedComponent idleCashCollected { get { return (IdleCashCollectedComponent)GetComponent(InputComponentsLookup.IdleCashCollected); } }
    public bool hasIdleCashCollected { get { return HasComponent(InputComponentsLookup.IdleCashCollected); } }

    /// <summary>
    /// Throws if IdleCashCollected is already present, so a second report on the same entity must
    /// go through ReplaceIdleCashCollected.
    /// </summary>
    public void AddIdleCashCollected(ClampedDouble newValue) {
        var index = InputComponentsLookup.IdleCashCollected;
        var component = (IdleCashCollectedComponent)CreateComponent(index, typeof(IdleCashCollectedComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Sets Value on a fresh or pooled instance before ReplaceComponent, so the displaced component
    /// never has its own field changed.
    /// </summary>
    public void ReplaceIdleCashCollected(ClampedDouble newValue) {
        var index = InputComponentsLookup.IdleCashCollected;
        var component = (IdleCashCollectedComponent)CreateComponent(index, typeof(IdleCashCollectedComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveIdleCashCollected() {
        RemoveComponent(InputComponentsLookup.IdleCashCollected);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// The component wraps a List&lt;IInputDestroyedListener&gt;; the getter throws when no
    /// listener component exists.
    /// </summary>
    public InputDestroyedListenerComponent inputDestroyedListener { get { return (InputDestroyedListenerComponent)GetComponent(InputComponentsLookup.InputDestroyedListener); } }
    public bool hasInputDestroyedListener { get { return HasComponent(InputComponentsLookup.InputDestroyedListener); } }

    /// <summary>
    /// Stores the caller's list reference as is, without copying, so later changes to that list are
    /// seen through the component.
    /// </summary>
    public void AddInputDestroyedListener(List<IInputDestroyedListener> newValue) {
        var index = InputComponentsLookup.InputDestroyedListener;
        var component = (InputDestroyedListenerComponent)CreateComponent(index, typeof(InputDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in the given list whether or not a listener component exists; the single-listener
    /// helpers below rely on this.
    /// </summary>
    public void ReplaceInputDestroyedListener(List<IInputDestroyedListener> newValue) {
        var index = InputComponentsLookup.InputDestroyedListener;
        var component = (InputDestroyedListenerComponent)CreateComponent(index, typeof(InputDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInputDestroyedListener() {
        RemoveComponent(InputComponentsLookup.InputDestroyedListener);
    }

    /// <summary>
    /// Appends one listener: it reuses the existing list when the component is present and
    /// otherwise starts a new list. List allows duplicates, so adding the same listener twice
    /// registers it twice.
    /// </summary>
    public void AddInputDestroyedListener(IInputDestroyedListener value) {
        var listeners = hasInputDestroyedListener
            ? inputDestroyedListener.value
            : new List<IInputDestroyedListener>();
        listeners.Add(value);
        // Uses Replace rather than Add so that the first listener creates the component and later
        // ones update it without the duplicate-add exception.
        ReplaceInputDestroyedListener(listeners);
    }

    /// <summary>
    /// Takes one listener out of the list and, by default, removes the whole component once the
    /// list is empty.
    /// </summary>
    public void RemoveInputDestroyedListener(IInputDestroyedListener value, bool removeComponentWhenEmpty = true) {
        // Reading inputDestroyedListener throws when the component is absent, so this method
        // requires at least one earlier add.
        var listeners = inputDestroyedListener.value;
        // List.Remove deletes only the first matching entry and returns false when none matches.
        // An unknown listener therefore leaves the list unchanged, but the component is still
        // replaced below.
        listeners.Remove(value);
        // For example, with one listener registered, removing it leaves Count at 0 and the
        // component is removed. With removeComponentWhenEmpty false, an empty list stays on the
        // entity instead.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveInputDestroyedListener();
        } else {
            ReplaceInputDestroyedListener(listeners);
        }
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Returns the MultiplierUpgradeId component holding a MultiplierId; throws if absent.
    /// </summary>
    public MultiplierUpgradeIdComponent multiplierUpgradeId { get { return (MultiplierUpgradeIdComponent)GetComponent(InputComponentsLookup.MultiplierUpgradeId); } }
    public bool hasMultiplierUpgradeId { get { return HasComponent(InputComponentsLookup.MultiplierUpgradeId); } }

    /// <summary>
    /// Stores the MultiplierId value as passed, with no validation, before AddComponent, which
    /// throws on a duplicate.
    /// </summary>
    public void AddMultiplierUpgradeId(MultiplierId newValue) {
        var index = InputComponentsLookup.MultiplierUpgradeId;
        var component = (MultiplierUpgradeIdComponent)CreateComponent(index, typeof(MultiplierUpgradeIdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or adds the MultiplierId in one call; the old instance is returned to the pool.
    /// </summary>
    public void ReplaceMultiplierUpgradeId(MultiplierId newValue) {
        var index = InputComponentsLookup.MultiplierUpgradeId;
        var component = (MultiplierUpgradeIdComponent)CreateComponent(index, typeof(MultiplierUpgradeIdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMultiplierUpgradeId() {
        RemoveComponent(InputComponentsLookup.MultiplierUpgradeId);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Component with two fields, id and cost; the getter throws if hasPermanentMultiplierBuyInput
    /// is false.
    /// </summary>
    public PermanentMultiplierBuyInputComponent permanentMultiplierBuyInput { get { return (PermanentMultiplierBuyInputComponent)GetComponent(InputComponentsLookup.PermanentMultiplierBuyInput); } }
    public bool hasPermanentMultiplierBuyInput { get { return HasComponent(InputComponentsLookup.PermanentMultiplierBuyInput); } }

    /// <summary>
    /// Both fields are written because a pooled instance could carry the id or cost of an earlier
    /// use.
    /// </summary>
    public void AddPermanentMultiplierBuyInput(int newId, ClampedDouble newCost) {
        var index = InputComponentsLookup.PermanentMultiplierBuyInput;
        var component = (PermanentMultiplierBuyInputComponent)CreateComponent(index, typeof(PermanentMultiplierBuyInputComponent));
        component.id = newId;
        component.cost = newCost;
        AddComponent(index, component);
    }

    /// <summary>
    /// Sets id and cost together on a new or pooled instance, so observers never see one field
    /// updated without the other.
    /// </summary>
    public void ReplacePermanentMultiplierBuyInput(int newId, ClampedDouble newCost) {
        var index = InputComponentsLookup.PermanentMultiplierBuyInput;
        var component = (PermanentMultiplierBuyInputComponent)CreateComponent(index, typeof(PermanentMultiplierBuyInputComponent));
        component.id = newId;
        component.cost = newCost;
        ReplaceComponent(index, component);
    }

    public void RemovePermanentMultiplierBuyInput() {
        RemoveComponent(InputComponentsLookup.PermanentMultiplierBuyInput);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Getter for the PrestigeAdditionalLevelsUpgradeId int stored in Value; throws when the slot
    /// is empty.
    /// </summary>
    public PrestigeAdditionalLevelsUpgradeIdComponent prestigeAdditionalLevelsUpgradeId { get { return (PrestigeAdditionalLevelsUpgradeIdComponent)GetComponent(InputComponentsLookup.PrestigeAdditionalLevelsUpgradeId); } }
    public bool hasPrestigeAdditionalLevelsUpgradeId { get { return HasComponent(InputComponentsLookup.PrestigeAdditionalLevelsUpgradeId); } }

    /// <summary>
    /// Stores the int without range checks and throws if this component is already on the entity.
    /// </summary>
    public void AddPrestigeAdditionalLevelsUpgradeId(int newValue) {
        var index = InputComponentsLookup.PrestigeAdditionalLevelsUpgradeId;
        var component = (PrestigeAdditionalLevelsUpgradeIdComponent)CreateComponent(index, typeof(PrestigeAdditionalLevelsUpgradeIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Safe to call repeatedly with new ids; each call raises one replace or add event.
    /// </summary>
    public void ReplacePrestigeAdditionalLevelsUpgradeId(int newValue) {
        var index = InputComponentsLookup.PrestigeAdditionalLevelsUpgradeId;
        var component = (PrestigeAdditionalLevelsUpgradeIdComponent)CreateComponent(index, typeof(PrestigeAdditionalLevelsUpgradeIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePrestigeAdditionalLevelsUpgradeId() {
        RemoveComponent(InputComponentsLookup.PrestigeAdditionalLevelsUpgradeId);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Getter for the PrestigeEffectUpgradeId int; throws when that component is missing.
    /// </summary>
    public PrestigeEffectUpgradeIdComponent prestigeEffectUpgradeId { get { return (PrestigeEffectUpgradeIdComponent)GetComponent(InputComponentsLookup.PrestigeEffectUpgradeId); } }
    public bool hasPrestigeEffectUpgradeId { get { return HasComponent(InputComponentsLookup.PrestigeEffectUpgradeId); } }

    /// <summary>
    /// Fills Value on the pooled or new instance before AddComponent, which throws if the id is
    /// already set.
    /// </summary>
    public void AddPrestigeEffectUpgradeId(int newValue) {
        var index = InputComponentsLookup.PrestigeEffectUpgradeId;
        var component = (PrestigeEffectUpgradeIdComponent)CreateComponent(index, typeof(PrestigeEffectUpgradeIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds when absent or replaces when present, so it never raises the duplicate-component
    /// exception.
    /// </summary>
    public void ReplacePrestigeEffectUpgradeId(int newValue) {
        var index = InputComponentsLookup.PrestigeEffectUpgradeId;
        var component = (PrestigeEffectUpgradeIdComponent)CreateComponent(index, typeof(PrestigeEffectUpgradeIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePrestigeEffectUpgradeId() {
        RemoveComponent(InputComponentsLookup.PrestigeEffectUpgradeId);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Holds the IsReset and IsBonus pair; the getter throws if the component is absent.
    /// </summary>
    public PrestigeInputWithResetComponent prestigeInputWithReset { get { return (PrestigeInputWithResetComponent)GetComponent(InputComponentsLookup.PrestigeInputWithReset); } }
    public bool hasPrestigeInputWithReset { get { return HasComponent(InputComponentsLookup.PrestigeInputWithReset); } }

    /// <summary>
    /// Both booleans are always assigned, so a recycled instance keeps neither of its earlier
    /// values.
    /// </summary>
    public void AddPrestigeInputWithReset(bool newIsReset, bool newIsBonus) {
        var index = InputComponentsLookup.PrestigeInputWithReset;
        var component = (PrestigeInputWithResetComponent)CreateComponent(index, typeof(PrestigeInputWithResetComponent));
        component.IsReset = newIsReset;
        component.IsBonus = newIsBonus;
        AddComponent(index, component);
    }

    /// <summary>
    /// Sets IsReset and IsBonus together and replaces any existing component in one event.
    /// </summary>
    public void ReplacePrestigeInputWithReset(bool newIsReset, bool newIsBonus) {
        var index = InputComponentsLookup.PrestigeInputWithReset;
        var component = (PrestigeInputWithResetComponent)CreateComponent(index, typeof(PrestigeInputWithResetComponent));
        component.IsReset = newIsReset;
        component.IsBonus = newIsBonus;
        ReplaceComponent(index, component);
    }

    public void RemovePrestigeInputWithReset() {
        RemoveComponent(InputComponentsLookup.PrestigeInputWithReset);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Getter for the PrestigeProfitMultiplierUpgradeId int; throws when absent.
    /// </summary>
    public PrestigeProfitMultiplierUpgradeIdComponent prestigeProfitMultiplierUpgradeId { get { return (PrestigeProfitMultiplierUpgradeIdComponent)GetComponent(InputComponentsLookup.PrestigeProfitMultiplierUpgradeId); } }
    public bool hasPrestigeProfitMultiplierUpgradeId { get { return HasComponent(InputComponentsLookup.PrestigeProfitMultiplierUpgradeId); } }

    /// <summary>
    /// Throws if the entity already has this component; use the Replace method for updates.
    /// </summary>
    public void AddPrestigeProfitMultiplierUpgradeId(int newValue) {
        var index = InputComponentsLookup.PrestigeProfitMultiplierUpgradeId;
        var component = (PrestigeProfitMultiplierUpgradeIdComponent)CreateComponent(index, typeof(PrestigeProfitMultiplierUpgradeIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePrestigeProfitMultiplierUpgradeId(int newValue) {
        var index = InputComponentsLookup.PrestigeProfitMultiplierUpgradeId;
        var component = (PrestigeProfitMultiplierUpgradeIdComponent)CreateComponent(index, typeof(PrestigeProfitMultiplierUpgradeIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePrestigeProfitMultiplierUpgradeId() {
        RemoveComponent(InputComponentsLookup.PrestigeProfitMultiplierUpgradeId);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Returns the RateUs component holding a RateUsType; throws if hasRateUs is false.
    /// </summary>
    public RateUsComponent rateUs { get { return (RateUsComponent)GetComponent(InputComponentsLookup.RateUs); } }
    public bool hasRateUs { get { return HasComponent(InputComponentsLookup.RateUs); } }

    /// <summary>
    /// Stores the RateUsType as given, with no check on the value; AddComponent throws if RateUs is
    /// already present.
    /// </summary>
    public void AddRateUs(RateUsType newValue) {
        var index = InputComponentsLookup.RateUs;
        var component = (RateUsComponent)CreateComponent(index, typeof(RateUsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Sets a new RateUsType whether or not one exists; the previous instance goes back to the
    /// pool.
    /// </summary>
    public void ReplaceRateUs(RateUsType newValue) {
        var index = InputComponentsLookup.RateUs;
        var component = (RateUsComponent)CreateComponent(index, typeof(RateUsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRateUs() {
        RemoveComponent(InputComponentsLookup.RateUs);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Same two-boolean shape as PrestigeInputWithReset, stored under its own lookup index; throws
    /// when absent.
    /// </summary>
    public ShowPrestigeAnimationComponent showPrestigeAnimation { get { return (ShowPrestigeAnimationComponent)GetComponent(InputComponentsLookup.ShowPrestigeAnimation); } }
    public bool hasShowPrestigeAnimation { get { return HasComponent(InputComponentsLookup.ShowPrestigeAnimation); } }

    /// <summary>
    /// Writes IsReset and IsBonus on a recycled or new instance, then adds it; throws on a
    /// duplicate.
    /// </summary>
    public void AddShowPrestigeAnimation(bool newIsReset, bool newIsBonus) {
        var index = InputComponentsLookup.ShowPrestigeAnimation;
        var component = (ShowPrestigeAnimationComponent)CreateComponent(index, typeof(ShowPrestigeAnimationComponent));
        component.IsReset = newIsReset;
        component.IsBonus = newIsBonus;
        AddComponent(index, component);
    }

    public void ReplaceShowPrestigeAnimation(bool newIsReset, bool newIsBonus) {
        var index = InputComponentsLookup.ShowPrestigeAnimation;
        var component = (ShowPrestigeAnimationComponent)CreateComponent(index, typeof(ShowPrestigeAnimationComponent));
        component.IsReset = newIsReset;
        component.IsBonus = newIsBonus;
        ReplaceComponent(index, component);
    }

    public void RemoveShowPrestigeAnimation() {
        RemoveComponent(InputComponentsLookup.ShowPrestigeAnimation);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Holds a SpecialOffer reference and an interstitial flag; the getter throws when the
    /// component is missing.
    /// </summary>
    public ShowSpecialOfferPanelComponent showSpecialOfferPanel { get { return (ShowSpecialOfferPanelComponent)GetComponent(InputComponentsLookup.ShowSpecialOfferPanel); } }
    public bool hasShowSpecialOfferPanel { get { return HasComponent(InputComponentsLookup.ShowSpecialOfferPanel); } }

    /// <summary>
    /// Stores the SpecialOffer reference without copying it, together with the interstitial bool;
    /// AddComponent throws if the panel component already exists.
    /// </summary>
    public void AddShowSpecialOfferPanel(SpecialOffer newValue, bool newInterstitial) {
        var index = InputComponentsLookup.ShowSpecialOfferPanel;
        var component = (ShowSpecialOfferPanelComponent)CreateComponent(index, typeof(ShowSpecialOfferPanelComponent));
        component.value = newValue;
        component.interstitial = newInterstitial;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both fields at once, or adds the component when absent, raising a single event
    /// either way.
    /// </summary>
    public void ReplaceShowSpecialOfferPanel(SpecialOffer newValue, bool newInterstitial) {
        var index = InputComponentsLookup.ShowSpecialOfferPanel;
        var component = (ShowSpecialOfferPanelComponent)CreateComponent(index, typeof(ShowSpecialOfferPanelComponent));
        component.value = newValue;
        component.interstitial = newInterstitial;
        ReplaceComponent(index, component);
    }

    public void RemoveShowSpecialOfferPanel() {
        RemoveComponent(InputComponentsLookup.ShowSpecialOfferPanel);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Getter for the SpawnItemOnMachineWithId int; throws when absent.
    /// </summary>
    public SpawnItemOnMachineWithIdComponent spawnItemOnMachineWithId { get { return (SpawnItemOnMachineWithIdComponent)GetComponent(InputComponentsLookup.SpawnItemOnMachineWithId); } }
    public bool hasSpawnItemOnMachineWithId { get { return HasComponent(InputComponentsLookup.SpawnItemOnMachineWithId); } }

    /// <summary>
    /// Stores the int unchecked; throws if this entity already carries a SpawnItemOnMachineWithId.
    /// </summary>
    public void AddSpawnItemOnMachineWithId(int newValue) {
        var index = InputComponentsLookup.SpawnItemOnMachineWithId;
        var component = (SpawnItemOnMachineWithIdComponent)CreateComponent(index, typeof(SpawnItemOnMachineWithIdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates or adds the int in one call, so a repeated request on the same entity does not
    /// throw.
    /// </summary>
    public void ReplaceSpawnItemOnMachineWithId(int newValue) {
        var index = InputComponentsLookup.SpawnItemOnMachineWithId;
        var component = (SpawnItemOnMachineWithIdComponent)CreateComponent(index, typeof(SpawnItemOnMachineWithIdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSpawnItemOnMachineWithId() {
        RemoveComponent(InputComponentsLookup.SpawnItemOnMachineWithId);
    }
}

public sealed partial class InputEntity {

    /// <summary>
    /// Holds a double value and a ClampedDouble cost; the getter throws when the component is
    /// absent.
    /// </summary>
    public TimeWarpBuyInputComponent timeWarpBuyInput { get { return (TimeWarpBuyInputComponent)GetComponent(InputComponentsLookup.TimeWarpBuyInput); } }
    public bool hasTimeWarpBuyInput { get { return HasComponent(InputComponentsLookup.TimeWarpBuyInput); } }

    /// <summary>
    /// The double and the cost are stored as passed, with no link checked between them, and both
    /// are set before AddComponent.
    /// </summary>
    public void AddTimeWarpBuyInput(double newValue, ClampedDouble newCost) {
        var index = InputComponentsLookup.TimeWarpBuyInput;
        var component = (TimeWarpBuyInputComponent)CreateComponent(index, typeof(TimeWarpBuyInputComponent));
        component.value = newValue;
        component.cost = newCost;
        AddComponent(index, component);
    }

    /// <summary>
    /// Sets value and cost together and replaces any existing TimeWarpBuyInput without the
    /// duplicate-add exception.
    /// </summary>
    public void ReplaceTimeWarpBuyInput(double newValue, ClampedDouble newCost) {
        var index = InputComponentsLookup.TimeWarpBuyInput;
        var component = (TimeWarpBuyInputComponent)CreateComponent(index, typeof(TimeWarpBuyInputComponent));
        component.value = newValue;
        component.cost = newCost;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no TimeWarpBuyInput is present; check hasTimeWarpBuyInput when unsure.
    /// </summary>
    public void RemoveTimeWarpBuyInput() {
        RemoveComponent(InputComponentsLookup.TimeWarpBuyInput);
    }
}
