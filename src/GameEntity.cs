/*
 * Gives GameEntity typed access to its game components on top of Entitas' index-based API, and
 * every member finds its component through a GameComponentsLookup index. Value components get a
 * getter, a has-check, and Add, Replace and Remove methods. Add and Replace fill a component from
 * CreateComponent before attaching it. Flag components become a bool property that attaches or
 * detaches a component only when the state really changes. Listener components hold a List of
 * subscribers, and the single-listener helpers edit that list in place, then reattach it through
 * Replace so the change reaches observers as a replace event.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using GameKit.CodeGeneration.Attributes;
using Machine.Utils.Collections;
using DalteVio.Blocks.SpecialOffers.Core;
using DalteVio.UserSettings.Cloud.Data.Enums;

public sealed partial class GameEntity : Entity, IAdUpgradePurchaseEntity, IAutomationUpgradeIdEntity, ICostReductionUpgradeIdEntity, IDestroyedEntity, IMultiplierUpgradeIdEntity, IPrestigeAdditionalLevelsUpgradeIdEntity, IPrestigeEffectUpgradeIdEntity, IPrestigeProfitMultiplierUpgradeIdEntity, IShowPrestigeAnimationEntity
{
    /// <summary>
    /// Casts whatever is stored at the ActiveSpecialOffers index; Entitas' GetComponent fails when
    /// the entity lacks that component, so check hasActiveSpecialOffers before reading.
    /// </summary>
    public ActiveSpecialOffersComponent activeSpecialOffers { get { return (ActiveSpecialOffersComponent)GetComponent(GameComponentsLookup.ActiveSpecialOffers); } }
    /// <summary>
    /// A plain presence test on the index, safe to call at any time; use it to choose between the
    /// getter, Add and Replace.
    /// </summary>
    public bool hasActiveSpecialOffers { get { return HasComponent(GameComponentsLookup.ActiveSpecialOffers); } }

    /// <summary>
    /// The HashSet is stored by reference, so later edits to the caller's set show through the
    /// component without any add or replace event firing. Entitas' AddComponent rejects an entity
    /// that already holds this index, so use Replace when the component may already be present.
    /// </summary>
    public void AddActiveSpecialOffers(HashSet<SpecialOffer> newValue) {
        var index = GameComponentsLookup.ActiveSpecialOffers;
        // CreateComponent hands back a pooled instance for this index when one is available, so
        // the value field must always be assigned here rather than relied on from construction.
        var component = (ActiveSpecialOffersComponent)CreateComponent(index, typeof(ActiveSpecialOffersComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike Add, Replace works whether or not the component is present: absent, it attaches;
    /// present, it swaps in the freshly created component and observers see a replace rather than
    /// an add.
    /// </summary>
    public void ReplaceActiveSpecialOffers(HashSet<SpecialOffer> newValue) {
        var index = GameComponentsLookup.ActiveSpecialOffers;
        var component = (ActiveSpecialOffersComponent)CreateComponent(index, typeof(ActiveSpecialOffersComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas' RemoveComponent fails when the component is absent, so callers that are unsure
    /// should test hasActiveSpecialOffers first.
    /// </summary>
    public void RemoveActiveSpecialOffers() {
        RemoveComponent(GameComponentsLookup.ActiveSpecialOffers);
    }

    /// <summary>
    /// Flag component: presence alone carries the meaning, so reading is just HasComponent and
    /// writing true or false attaches or detaches a component with no data.
    /// </summary>
    public bool isAdBoost {
        get { return HasComponent(GameComponentsLookup.AdBoost); }
        set {
            // The equality guard makes the setter idempotent: setting true twice never calls
            // AddComponent a second time, and setting false on an entity without the flag never
            // calls RemoveComponent, both of which Entitas would reject.
            if (value != isAdBoost) {
                var index = GameComponentsLookup.AdBoost;
                if (value) {
                    // The per-index pool holds component instances returned to it by Entitas, so a
                    // popped one is reused before falling back to adBoostComponent.
                    var componentPool = GetComponentPool(index);
                    // Example: with two pooled instances, Count is 2 and Pop takes one, leaving 1;
                    // with an empty pool, adBoostComponent is attached instead.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : adBoostComponent;

                    AddComponent(index, component);
                } else {
                    // Only reached when the flag was previously true, because of the guard above,
                    // so the component is known to be present.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The getter has the same precondition as every other value getter here: the AddToJackpot
    /// component must be attached or Entitas fails.
    /// </summary>
    public AddToJackpotComponent addToJackpot { get { return (AddToJackpotComponent)GetComponent(GameComponentsLookup.AddToJackpot); } }
    public bool hasAddToJackpot { get { return HasComponent(GameComponentsLookup.AddToJackpot); } }

    /// <summary>
    /// The ClampedDouble is assigned to the component's Value field as passed; no bounds are
    /// applied in this method.
    /// </summary>
    public void AddAddToJackpot(ClampedDouble newValue) {
        var index = GameComponentsLookup.AddToJackpot;
        var component = (AddToJackpotComponent)CreateComponent(index, typeof(AddToJackpotComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing through a new component, rather than editing addToJackpot.Value in place, is what
    /// lets Entitas raise a replace event for groups and systems watching this index.
    /// </summary>
    public void ReplaceAddToJackpot(ClampedDouble newValue) {
        var index = GameComponentsLookup.AddToJackpot;
        var component = (AddToJackpotComponent)CreateComponent(index, typeof(AddToJackpotComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Precondition: hasAddToJackpot is true, otherwise Entitas' RemoveComponent fails.
    /// </summary>
    public void RemoveAddToJackpot() {
        RemoveComponent(GameComponentsLookup.AddToJackpot);
    }

    /// <summary>
    /// Same flag pattern as isAdBoost; the pool fallback here is adUpgradeComponent.
    /// </summary>
    public bool isAdUpgrade {
        get { return HasComponent(GameComponentsLookup.AdUpgrade); }
        set {
            // Skipping the write when nothing changes avoids both a duplicate add and a removal of
            // an absent component.
            if (value != isAdUpgrade) {
                var index = GameComponentsLookup.AdUpgrade;
                if (value) {
                    // Pooled instances for this index are preferred over adUpgradeComponent so
                    // detached components get reused.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : adUpgradeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag for the AdUpgradeCooldown index; like the other flags, it carries no data and its
    /// setter changes the entity only on a real true/false transition.
    /// </summary>
    public bool isAdUpgradeCooldown {
        get { return HasComponent(GameComponentsLookup.AdUpgradeCooldown); }
        set {
            if (value != isAdUpgradeCooldown) {
                var index = GameComponentsLookup.AdUpgradeCooldown;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Empty pool falls back to adUpgradeCooldownComponent; otherwise the most
                    // recently pooled instance is reused.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : adUpgradeCooldownComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Flag for the AdUpgradeExpiration index, following the same guarded add/remove rules as the
    /// other flags in this class.
    /// </summary>
    public bool isAdUpgradeExpiration {
        get { return HasComponent(GameComponentsLookup.AdUpgradeExpiration); }
        set {
            if (value != isAdUpgradeExpiration) {
                var index = GameComponentsLookup.AdUpgradeExpiration;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Same reuse order as the other flags: pooled instance first,
                    // adUpgradeExpirationComponent when the pool is empty.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : adUpgradeExpirationComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The component's value is the subscriber list itself; the single-listener helpers below read
    /// it through this getter, so they share one list object across edits.
    /// </summary>
    public AdUpgradeListenerComponent adUpgradeListener { get { return (AdUpgradeListenerComponent)GetComponent(GameComponentsLookup.AdUpgradeListener); } }
    public bool hasAdUpgradeListener { get { return HasComponent(GameComponentsLookup.AdUpgradeListener); } }

    /// <summary>
    /// Takes the whole list as given and keeps a reference to it; prefer the single-listener
    /// overload when only one subscriber is being added.
    /// </summary>
    public void AddAdUpgradeListener(List<IAdUpgradeListener> newValue) {
        var index = GameComponentsLookup.AdUpgradeListener;
        var component = (AdUpgradeListenerComponent)CreateComponent(index, typeof(AdUpgradeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Used by both single-listener helpers below, so every subscriber change ends here and shows
    /// up to observers as a component replacement.
    /// </summary>
    public void ReplaceAdUpgradeListener(List<IAdUpgradeListener> newValue) {
        var index = GameComponentsLookup.AdUpgradeListener;
        var component = (AdUpgradeListenerComponent)CreateComponent(index, typeof(AdUpgradeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the component together with every subscriber in its list; Entitas fails if it is
    /// absent.
    /// </summary>
    public void RemoveAdUpgradeListener() {
        RemoveComponent(GameComponentsLookup.AdUpgradeListener);
    }

    /// <summary>
    /// Reuses the existing list when the component is present, or starts a new one. Example: with
    /// listeners [A], adding B mutates that same list to [A, B] and then calls
    /// ReplaceAdUpgradeListener with it; with no component, a new list [B] is made and Replace
    /// attaches it.
    /// </summary>
    public void AddAdUpgradeListener(IAdUpgradeListener value) {
        var listeners = hasAdUpgradeListener
            ? adUpgradeListener.value
            : new List<IAdUpgradeListener>();
        // List.Add accepts duplicates, so adding the same listener twice stores it twice.
        listeners.Add(value);
        ReplaceAdUpgradeListener(listeners);
    }

    /// <summary>
    /// Precondition: the listener component must already be attached, because adUpgradeListener is
    /// read without a has-check. Example: [A, B] minus A leaves [B], so the list is replaced; then
    /// minus B leaves [] and, with the default flag, the component is removed. With
    /// removeComponentWhenEmpty false, an empty list stays attached.
    /// </summary>
    public void RemoveAdUpgradeListener(IAdUpgradeListener value, bool removeComponentWhenEmpty = true) {
        var listeners = adUpgradeListener.value;
        // List.Remove takes out only the first matching entry and does nothing if the listener is
        // absent; the method still goes on to replace or remove the component.
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAdUpgradeListener();
        } else {
            ReplaceAdUpgradeListener(listeners);
        }
    }

    /// <summary>
    /// Flag for the AdUpgradePurchase index, set and cleared with the same guard and pool-first
    /// reuse as isAdBoost.
    /// </summary>
    public bool isAdUpgradePurchase {
        get { return HasComponent(GameComponentsLookup.AdUpgradePurchase); }
        set {
            if (value != isAdUpgradePurchase) {
                var index = GameComponentsLookup.AdUpgradePurchase;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Falls back to adUpgradePurchaseComponent only when no pooled instance is
                    // left for this index.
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

    /// <summary>
    /// Subscriber list for the AdUpgradeRemovedListener index, kept and edited the same way as the
    /// adUpgradeListener list.
    /// </summary>
    public AdUpgradeRemovedListenerComponent adUpgradeRemovedListener { get { return (AdUpgradeRemovedListenerComponent)GetComponent(GameComponentsLookup.AdUpgradeRemovedListener); } }
    public bool hasAdUpgradeRemovedListener { get { return HasComponent(GameComponentsLookup.AdUpgradeRemovedListener); } }

    /// <summary>
    /// Stores the given list by reference; Entitas rejects this call if the component is already
    /// present.
    /// </summary>
    public void AddAdUpgradeRemovedListener(List<IAdUpgradeRemovedListener> newValue) {
        var index = GameComponentsLookup.AdUpgradeRemovedListener;
        var component = (AdUpgradeRemovedListenerComponent)CreateComponent(index, typeof(AdUpgradeRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Called by both single-listener helpers below after they edit the list in place.
    /// </summary>
    public void ReplaceAdUpgradeRemovedListener(List<IAdUpgradeRemovedListener> newValue) {
        var index = GameComponentsLookup.AdUpgradeRemovedListener;
        var component = (AdUpgradeRemovedListenerComponent)CreateComponent(index, typeof(AdUpgradeRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAdUpgradeRemovedListener() {
        RemoveComponent(GameComponentsLookup.AdUpgradeRemovedListener);
    }

    /// <summary>
    /// Adds one subscriber to the existing list or to a new one, then replaces the component so
    /// watchers of this index are notified.
    /// </summary>
    public void AddAdUpgradeRemovedListener(IAdUpgradeRemovedListener value) {
        var listeners = hasAdUpgradeRemovedListener
            ? adUpgradeRemovedListener.value
            : new List<IAdUpgradeRemovedListener>();
        listeners.Add(value);
        ReplaceAdUpgradeRemovedListener(listeners);
    }

    /// <summary>
    /// Needs the component attached first. Removing the last subscriber drops the component unless
    /// removeComponentWhenEmpty is false, in which case an empty list is kept.
    /// </summary>
    public void RemoveAdUpgradeRemovedListener(IAdUpgradeRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = adUpgradeRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAdUpgradeRemovedListener();
        } else {
            ReplaceAdUpgradeRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Groups three fields on one component: an int Level, a MachineMultiplierType and a double
    /// Value, all read through this getter.
    /// </summary>
    public AllMachineMilestoneUnlockComponent allMachineMilestoneUnlock { get { return (AllMachineMilestoneUnlockComponent)GetComponent(GameComponentsLookup.AllMachineMilestoneUnlock); } }
    public bool hasAllMachineMilestoneUnlock { get { return HasComponent(GameComponentsLookup.AllMachineMilestoneUnlock); } }

    /// <summary>
    /// All three fields are written before AddComponent, because a pooled instance may still hold
    /// values from its earlier use.
    /// </summary>
    public void AddAllMachineMilestoneUnlock(int newLevel, MachineMultiplierType newMultiplierType, double newValue) {
        var index = GameComponentsLookup.AllMachineMilestoneUnlock;
        var component = (AllMachineMilestoneUnlockComponent)CreateComponent(index, typeof(AllMachineMilestoneUnlockComponent));
        component.Level = newLevel;
        component.MultiplierType = newMultiplierType;
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing sets all three fields at once; there is no way here to change only Level while
    /// keeping the other two.
    /// </summary>
    public void ReplaceAllMachineMilestoneUnlock(int newLevel, MachineMultiplierType newMultiplierType, double newValue) {
        var index = GameComponentsLookup.AllMachineMilestoneUnlock;
        var component = (AllMachineMilestoneUnlockComponent)CreateComponent(index, typeof(AllMachineMilestoneUnlockComponent));
        component.Level = newLevel;
        component.MultiplierType = newMultiplierType;
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Precondition: hasAllMachineMilestoneUnlock is true.
    /// </summary>
    public void RemoveAllMachineMilestoneUnlock() {
        RemoveComponent(GameComponentsLookup.AllMachineMilestoneUnlock);
    }

    /// <summary>
    /// Subscribers for changes to allMachineMilestoneUnlock on this entity, kept as a list that gets
    /// replaced on every change.
    /// </summary>
    public AllMachineMilestoneUnlockListenerComponent allMachineMilestoneUnlockListener { get { return (AllMachineMilestoneUnlockListenerComponent)GetComponent(GameComponentsLookup.AllMachineMilestoneUnlockListener); } }
    /// <summary>
    /// Presence test used by the single-listener Add helper below to decide whether to reuse the
    /// current list.
    /// </summary>
    public bool hasAllMachineMilestoneUnlockListener { get { return HasComponent(GameComponentsLookup.AllMachineMilestoneUnlockListener); } }

    /// <summary>
    /// Attaches the given list as the full subscriber set; it fails if the component is already
    /// present.
    /// </summary>
    public void AddAllMachineMilestoneUnlockListener(List<IAllMachineMilestoneUnlockListener> newValue) {
        var index = GameComponentsLookup.AllMachineMilestoneUnlockListener;
        var component = (AllMachineMilestoneUnlockListenerComponent)CreateComponent(index, typeof(AllMachineMilestoneUnlockListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component holding the list, whether or not one was attached before.
    /// </summary>
    public void ReplaceAllMachineMilestoneUnlockListener(List<IAllMachineMilestoneUnlockListener> newValue) {
        var index = GameComponentsLookup.AllMachineMilestoneUnlockListener;
        var component = (AllMachineMilestoneUnlockListenerComponent)CreateComponent(index, typeof(AllMachineMilestoneUnlockListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAllMachineMilestoneUnlockListener() {
        RemoveComponent(GameComponentsLookup.AllMachineMilestoneUnlockListener);
    }

    /// <summary>
    /// Example: no component yet, adding A creates [A] and attaches it through Replace; a later add
    /// of B grows the same list to [A, B].
    /// </summary>
    public void AddAllMachineMilestoneUnlockListener(IAllMachineMilestoneUnlockListener value) {
        var listeners = hasAllMachineMilestoneUnlockListener
            ? allMachineMilestoneUnlockListener.value
            : new List<IAllMachineMilestoneUnlockListener>();
        listeners.Add(value);
        ReplaceAllMachineMilestoneUnlockListener(listeners);
    }

    /// <summary>
    /// Reads allMachineMilestoneUnlockListener without checking it exists, so calling this on an
    /// entity with no listener component fails in Entitas.
    /// </summary>
    public void RemoveAllMachineMilestoneUnlockListener(IAllMachineMilestoneUnlockListener value, bool removeComponentWhenEmpty = true) {
        var listeners = allMachineMilestoneUnlockListener.value;
        listeners.Remove(value);
        // Both conditions must hold to drop the component: the default flag and a list that became
        // empty.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAllMachineMilestoneUnlockListener();
        } else {
            ReplaceAllMachineMilestoneUnlockListener(listeners);
        }
    }

    /// <summary>
    /// Getter for a single ClampedDouble Value; check hasAllMoneyUpgradesCost before reading.
    /// </summary>
    public AllMoneyUpgradesCostComponent allMoneyUpgradesCost { get { return (AllMoneyUpgradesCostComponent)GetComponent(GameComponentsLookup.AllMoneyUpgradesCost); } }
    public bool hasAllMoneyUpgradesCost { get { return HasComponent(GameComponentsLookup.AllMoneyUpgradesCost); } }

    /// <summary>
    /// Fails if the component already exists; Replace is the call that works in both states.
    /// </summary>
    public void AddAllMoneyUpgradesCost(ClampedDouble newValue) {
        var index = GameComponentsLookup.AllMoneyUpgradesCost;
        var component = (AllMoneyUpgradesCostComponent)CreateComponent(index, typeof(AllMoneyUpgradesCostComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Creates a new component for each change instead of editing the current one, so a replace
    /// event reaches observers of this index.
    /// </summary>
    public void ReplaceAllMoneyUpgradesCost(ClampedDouble newValue) {
        var index = GameComponentsLookup.AllMoneyUpgradesCost;
        var component = (AllMoneyUpgradesCostComponent)CreateComponent(index, typeof(AllMoneyUpgradesCostComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAllMoneyUpgradesCost() {
        RemoveComponent(GameComponentsLookup.AllMoneyUpgradesCost);
    }

    /// <summary>
    /// Same value-component pattern as allMoneyUpgradesCost, stored at its own
    /// AllPrestigeUpgradesCost index.
    /// </summary>
    public AllPrestigeUpgradesCostComponent allPrestigeUpgradesCost { get { return (AllPrestigeUpgradesCostComponent)GetComponent(GameComponentsLookup.AllPrestigeUpgradesCost); } }
    public bool hasAllPrestigeUpgradesCost { get { return HasComponent(GameComponentsLookup.AllPrestigeUpgradesCost); } }

    /// <summary>
    /// The value is written to the component as given; no bounds are applied here.
    /// </summary>
    public void AddAllPrestigeUpgradesCost(ClampedDouble newValue) {
        var index = GameComponentsLookup.AllPrestigeUpgradesCost;
        var component = (AllPrestigeUpgradesCostComponent)CreateComponent(index, typeof(AllPrestigeUpgradesCostComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is attached, attaching it when absent.
    /// </summary>
    public void ReplaceAllPrestigeUpgradesCost(ClampedDouble newValue) {
        var index = GameComponentsLookup.AllPrestigeUpgradesCost;
        var component = (AllPrestigeUpgradesCostComponent)CreateComponent(index, typeof(AllPrestigeUpgradesCostComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAllPrestigeUpgradesCost() {
        RemoveComponent(GameComponentsLookup.AllPrestigeUpgradesCost);
    }

    /// <summary>
    /// Holds one int Value; the getter fails unless the component is attached.
    /// </summary>
    public AllProfitMilestoneIdComponent allProfitMilestoneId { get { return (AllProfitMilestoneIdComponent)GetComponent(GameComponentsLookup.AllProfitMilestoneId); } }
    public bool hasAllProfitMilestoneId { get { return HasComponent(GameComponentsLookup.AllProfitMilestoneId); } }

    /// <summary>
    /// Any int is accepted; no range is enforced here.
    /// </summary>
    public void AddAllProfitMilestoneId(int newValue) {
        var index = GameComponentsLookup.AllProfitMilestoneId;
        var component = (AllProfitMilestoneIdComponent)CreateComponent(index, typeof(AllProfitMilestoneIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAllProfitMilestoneId(int newValue) {
        var index = GameComponentsLookup.AllProfitMilestoneId;
        var component = (AllProfitMilestoneIdComponent)CreateComponent(index, typeof(AllProfitMilestoneIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAllProfitMilestoneId() {
        RemoveComponent(GameComponentsLookup.AllProfitMilestoneId);
    }

    /// <summary>
    /// Holds one int Value for the AllProfitUpgradeLevel index and follows the same
    /// Add/Replace/Remove rules as the other value components.
    /// </summary>
    public AllProfitUpgradeLevelComponent allProfitUpgradeLevel { get { return (AllProfitUpgradeLevelComponent)GetComponent(GameComponentsLookup.AllProfitUpgradeLevel); } }
    public bool hasAllProfitUpgradeLevel { get { return HasComponent(GameComponentsLookup.AllProfitUpgradeLevel); } }

    public void AddAllProfitUpgradeLevel(int newValue) {
        var index = GameComponentsLookup.AllProfitUpgradeLevel;
        var component = (AllProfitUpgradeLevelComponent)CreateComponent(index, typeof(AllProfitUpgradeLevelComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the value already stored still goes through ReplaceComponent with a new
    /// component.
    /// </summary>
    public void ReplaceAllProfitUpgradeLevel(int newValue) {
        var index = GameComponentsLookup.AllProfitUpgradeLevel;
        var component = (AllProfitUpgradeLevelComponent)CreateComponent(index, typeof(AllProfitUpgradeLevelComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAllProfitUpgradeLevel() {
        RemoveComponent(GameComponentsLookup.AllProfitUpgradeLevel);
    }

    /// <summary>
    /// Subscriber list for the AnyActiveSpecialOffersListener index, kept on this entity and edited
    /// through the helpers below.
    /// </summary>
    public AnyActiveSpecialOffersListenerComponent anyActiveSpecialOffersListener { get { return (AnyActiveSpecialOffersListenerComponent)GetComponent(GameComponentsLookup.AnyActiveSpecialOffersListener); } }
    public bool hasAnyActiveSpecialOffersListener { get { return HasComponent(GameComponentsLookup.AnyActiveSpecialOffersListener); } }

    public void AddAnyActiveSpecialOffersListener(List<IAnyActiveSpecialOffersListener> newValue) {
        var index = GameComponentsLookup.AnyActiveSpecialOffersListener;
        var component = (AnyActiveSpecialOffersListenerComponent)CreateComponent(index, typeof(AnyActiveSpecialOffersListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyActiveSpecialOffersListener(List<IAnyActiveSpecialOffersListener> newValue) {
        var index = GameComponentsLookup.AnyActiveSpecialOffersListener;
        var component = (AnyActiveSpecialOffersListenerComponent)CreateComponent(index, typeof(AnyActiveSpecialOffersListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyActiveSpecialOffersListener() {
        RemoveComponent(GameComponentsLookup.AnyActiveSpecialOffersListener);
    }

    /// <summary>
    /// Appends to the current list when present, otherwise to a new list, then replaces the
    /// component.
    /// </summary>
    public void AddAnyActiveSpecialOffersListener(IAnyActiveSpecialOffersListener value) {
        var listeners = hasAnyActiveSpecialOffersListener
            ? anyActiveSpecialOffersListener.value
            : new List<IAnyActiveSpecialOffersListener>();
        listeners.Add(value);
        ReplaceAnyActiveSpecialOffersListener(listeners);
    }

    /// <summary>
    /// Requires the component to be attached. Example: [A] minus A leaves an empty list, so by
    /// default the component is removed rather than replaced.
    /// </summary>
    public void RemoveAnyActiveSpecialOffersListener(IAnyActiveSpecialOffersListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyActiveSpecialOffersListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyActiveSpecialOffersListener();
        } else {
            ReplaceAnyActiveSpecialOffersListener(listeners);
        }
    }

    /// <summary>
    /// Subscriber list for the AnyActiveSpecialOffersRemovedListener index; same in-place edit and
    /// replace cycle as the other listener lists.
    /// </summary>
    public AnyActiveSpecialOffersRemovedListenerComponent anyActiveSpecialOffersRemovedListener { get { return (AnyActiveSpecialOffersRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyActiveSpecialOffersRemovedListener); } }
    public bool hasAnyActiveSpecialOffersRemovedListener { get { return HasComponent(GameComponentsLookup.AnyActiveSpecialOffersRemovedListener); } }

    public void AddAnyActiveSpecialOffersRemovedListener(List<IAnyActiveSpecialOffersRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyActiveSpecialOffersRemovedListener;
        var component = (AnyActiveSpecialOffersRemovedListenerComponent)CreateComponent(index, typeof(AnyActiveSpecialOffersRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyActiveSpecialOffersRemovedListener(List<IAnyActiveSpecialOffersRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyActiveSpecialOffersRemovedListener;
        var component = (AnyActiveSpecialOffersRemovedListenerComponent)CreateComponent(index, typeof(AnyActiveSpecialOffersRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyActiveSpecialOffersRemovedListener() {
        RemoveComponent(GameComponentsLookup.AnyActiveSpecialOffersRemovedListener);
    }

    /// <summary>
    /// Duplicates are kept, because List.Add does not check for an existing entry.
    /// </summary>
    public void AddAnyActiveSpecialOffersRemovedListener(IAnyActiveSpecialOffersRemovedListener value) {
        var listeners = hasAnyActiveSpecialOffersRemovedListener
            ? anyActiveSpecialOffersRemovedListener.value
            : new List<IAnyActiveSpecialOffersRemovedListener>();
        listeners.Add(value);
        ReplaceAnyActiveSpecialOffersRemovedListener(listeners);
    }

    /// <summary>
    /// Removing a listener that is not in the list leaves it unchanged, but the component is still
    /// replaced, or removed if the list is already empty.
    /// </summary>
    public void RemoveAnyActiveSpecialOffersRemovedListener(IAnyActiveSpecialOffersRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyActiveSpecialOffersRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyActiveSpecialOffersRemovedListener();
        } else {
            ReplaceAnyActiveSpecialOffersRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Subscriber list for the AnyAdBoostListener index.
    /// </summary>
    public AnyAdBoostListenerComponent anyAdBoostListener { get { return (AnyAdBoostListenerComponent)GetComponent(GameComponentsLookup.AnyAdBoostListener); } }
    public bool hasAnyAdBoostListener { get { return HasComponent(GameComponentsLookup.AnyAdBoostListener); } }

    public void AddAnyAdBoostListener(List<IAnyAdBoostListener> newValue) {
        var index = GameComponentsLookup.AnyAdBoostListener;
        var component = (AnyAdBoostListenerComponent)CreateComponent(index, typeof(AnyAdBoostListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAdBoostListener(List<IAnyAdBoostListener> newValue) {
        var index = GameComponentsLookup.AnyAdBoostListener;
        var component = (AnyAdBoostListenerComponent)CreateComponent(index, typeof(AnyAdBoostListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAdBoostListener() {
        RemoveComponent(GameComponentsLookup.AnyAdBoostListener);
    }

    /// <summary>
    /// Builds on ReplaceAnyAdBoostListener, which also attaches the component when none exists yet.
    /// </summary>
    public void AddAnyAdBoostListener(IAnyAdBoostListener value) {
        var listeners = hasAnyAdBoostListener
            ? anyAdBoostListener.value
            : new List<IAnyAdBoostListener>();
        listeners.Add(value);
        ReplaceAnyAdBoostListener(listeners);
    }

    /// <summary>
    /// Needs the component attached; passing false for removeComponentWhenEmpty keeps an empty list
    /// on the entity instead of detaching it.
    /// </summary>
    public void RemoveAnyAdBoostListener(IAnyAdBoostListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAdBoostListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAdBoostListener();
        } else {
            ReplaceAnyAdBoostListener(listeners);
        }
    }

    /// <summary>
    /// Subscriber list for the AnyAdBoostRemovedListener index, following the same list-and-replace
    /// rules.
    /// </summary>
    public AnyAdBoostRemovedListenerComponent anyAdBoostRemovedListener { get { return (AnyAdBoostRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyAdBoostRemovedListener); } }
    public bool hasAnyAdBoostRemovedListener { get { return HasComponent(GameComponentsLookup.AnyAdBoostRemovedListener); } }

    public void AddAnyAdBoostRemovedListener(List<IAnyAdBoostRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyAdBoostRemovedListener;
        var component = (AnyAdBoostRemovedListenerComponent)CreateComponent(index, typeof(AnyAdBoostRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAdBoostRemovedListener(List<IAnyAdBoostRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyAdBoostRemovedListener;
        var component = (AnyAdBoostRemovedListenerComponent)CreateComponent(index, typeof(AnyAdBoostRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAdBoostRemovedListener() {
        RemoveComponent(GameComponentsLookup.AnyAdBoostRemovedListener);
    }

    /// <summary>
    /// Example: list [A, B] plus C becomes [A, B, C] in the same list object, then goes back
    /// through Replace.
    /// </summary>
    public void AddAnyAdBoostRemovedListener(IAnyAdBoostRemovedListener value) {
        var listeners = hasAnyAdBoostRemovedListener
            ? anyAdBoostRemovedListener.value
            : new List<IAnyAdBoostRemovedListener>();
        listeners.Add(value);
        ReplaceAnyAdBoostRemovedListener(listeners);
    }

    /// <summary>
    /// Precondition: anyAdBoostRemovedListener is attached, since its list is read directly.
    /// </summary>
    public void RemoveAnyAdBoostRemovedListener(IAnyAdBoostRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAdBoostRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAdBoostRemovedListener();
        } else {
            ReplaceAnyAdBoostRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Subscriber list for the AnyAdUpgradeListener index.
    /// </summary>
    public AnyAdUpgradeListenerComponent anyAdUpgradeListener { get { return (AnyAdUpgradeListenerComponent)GetComponent(GameComponentsLookup.AnyAdUpgradeListener); } }
    public bool hasAnyAdUpgradeListener { get { return HasComponent(GameComponentsLookup.AnyAdUpgradeListener); } }

    public void AddAnyAdUpgradeListener(List<IAnyAdUpgradeListener> newValue) {
        var index = GameComponentsLookup.AnyAdUpgradeListener;
        var component = (AnyAdUpgradeListenerComponent)CreateComponent(index, typeof(AnyAdUpgradeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAdUpgradeListener(List<IAnyAdUpgradeListener> newValue) {
        var index = GameComponentsLookup.AnyAdUpgradeListener;
        var component = (AnyAdUpgradeListenerComponent)CreateComponent(index, typeof(AnyAdUpgradeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAdUpgradeListener() {
        RemoveComponent(GameComponentsLookup.AnyAdUpgradeListener);
    }

    /// <summary>
    /// Reuses the current list when the component exists, so all adds go to one shared list object.
    /// </summary>
    public void AddAnyAdUpgradeListener(IAnyAdUpgradeListener value) {
        var listeners = hasAnyAdUpgradeListener
            ? anyAdUpgradeListener.value
            : new List<IAnyAdUpgradeListener>();
        listeners.Add(value);
        ReplaceAnyAdUpgradeListener(listeners);
    }

    /// <summary>
    /// With the default flag, removing the last subscriber detaches the component; otherwise the
    /// edited list is reattached through Replace.
    /// </summary>
    public void RemoveAnyAdUpgradeListener(IAnyAdUpgradeListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAdUpgradeListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAdUpgradeListener();
        } else {
            ReplaceAnyAdUpgradeListener(listeners);
        }
    }

    /// <summary>
    /// Subscriber list for the AnyAdUpgradeRemovedListener index.
    /// </summary>
    public AnyAdUpgradeRemovedListenerComponent anyAdUpgradeRemovedListener { get { return (AnyAdUpgradeRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyAdUpgradeRemovedListener); } }
    public bool hasAnyAdUpgradeRemovedListener { get { return HasComponent(GameComponentsLookup.AnyAdUpgradeRemovedListener); } }

    public void AddAnyAdUpgradeRemovedListener(List<IAnyAdUpgradeRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyAdUpgradeRemovedListener;
        var component = (AnyAdUpgradeRemovedListenerComponent)CreateComponent(index, typeof(AnyAdUpgradeRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAdUpgradeRemovedListener(List<IAnyAdUpgradeRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyAdUpgradeRemovedListener;
        var component = (AnyAdUpgradeRemovedListenerComponent)CreateComponent(index, typeof(AnyAdUpgradeRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAdUpgradeRemovedListener() {
        RemoveComponent(GameComponentsLookup.AnyAdUpgradeRemovedListener);
    }

    public void AddAnyAdUpgradeRemovedListener(IAnyAdUpgradeRemovedListener value) {
        var listeners = hasAnyAdUpgradeRemovedListener
            ? anyAdUpgradeRemovedListener.value
            : new List<IAnyAdUpgradeRemovedListener>();
        listeners.Add(value);
        ReplaceAnyAdUpgradeRemovedListener(listeners);
    }

    /// <summary>
    /// Fails if the component is absent, because the list is read without a has-check.
    /// </summary>
    public void RemoveAnyAdUpgradeRemovedListener(IAnyAdUpgradeRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAdUpgradeRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAdUpgradeRemovedListener();
        } else {
            ReplaceAnyAdUpgradeRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Subscriber list for the AnyAllMoneyUpgradesCostListener index; only the whole-list Add,
    /// Replace and Remove members are defined for it in this class.
    /// </summary>
    public AnyAllMoneyUpgradesCostListenerComponent anyAllMoneyUpgradesCostListener { get { return (AnyAllMoneyUpgradesCostListenerComponent)GetComponent(GameComponentsLookup.AnyAllMoneyUpgradesCostListener); } }
    public bool hasAnyAllMoneyUpgradesCostListener { get { return HasComponent(GameComponentsLookup.AnyAllMoneyUpgradesCostListener); } }

    /// <summary>
    /// Stores the given list by reference and fails if the component is already present.
    /// </summary>
    public void AddAnyAllMoneyUpgradesCostListener(List<IAnyAllMoneyUpgradesCostListener> newValue) {
        var index = GameComponentsLookup.AnyAllMoneyUpgradesCostListener;
        var component = (AnyAllMoneyUpgradesCostListenerComponent)CreateComponent(index, typeof(AnyAllMoneyUpgradesCostListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Attaches the component when absent, or swaps in a new component holding the list when
    /// present.
    /// </summary>
    public void ReplaceAnyAllMoneyUpgradesCostListener(List<IAnyAllMoneyUpgradesCostListener> newValue) {
        var index = GameComponentsLookup.AnyAllMoneyUpgradesCostListener;
        var component = (AnyAllMoneyUpgradesCostListenerComponent)CreateComponent(index, typeof(AnyAllMoneyUpgradesCostListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the component and every subscriber in it; fails if it is absent.
    /// </summary>
    public void RemoveAnyAllMoneyUpgradesCostListener() {
        RemoveComponent(GameComponentsLookup.AnyAllMoneyUpgradesCostListener);
    }
}
