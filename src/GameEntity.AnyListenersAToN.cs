/*
 * Keeps per-entity lists of listener objects for a set of "Any" events, each list stored as the
 * value of an Entitas component at its own fixed index. Each component has a typed getter and a
 * has-check, Add/Replace/Remove methods that take a whole list, and a pair of helpers that
 * subscribe or unsubscribe one listener. The helpers read the stored list if there is one and
 * change it in place with List.Add or List.Remove. They then pass the same list back through
 * Replace, so every subscribe or unsubscribe counts as a component change on the entity. The last
 * unsubscribe removes the component unless the caller asks to keep it.
 */
using System.Collections.Generic;
using Entitas;

public sealed partial class GameEntity {

    /// <summary>
    /// Subscribes one listener. If the component is absent, a new empty list is made; if present,
    /// the stored list is reused so earlier subscribers stay. Example: no component, add A stores
    /// [A]; add B then stores [A, B] in that same List object. The result goes through Replace
    /// rather than Add because Replace works whether or not the component already exists.
    /// </summary>
    public void AddAnyAllMoneyUpgradesCostListener(IAnyAllMoneyUpgradesCostListener value) {
        var listeners = hasAnyAllMoneyUpgradesCostListener
            ? anyAllMoneyUpgradesCostListener.value
            : new System.Collections.Generic.List<IAnyAllMoneyUpgradesCostListener>();
        // List.Add does not check for duplicates, so subscribing the same object twice puts it in
        // the list twice.
        listeners.Add(value);
        // Replace runs even when the list is the object already stored; editing the list alone
        // would not register as a component change on the entity.
        ReplaceAnyAllMoneyUpgradesCostListener(listeners);
    }

    /// <summary>
    /// Unsubscribes one listener. The getter on the next line is read without a has-check, and
    /// Entitas GetComponent throws when the index is empty, so the component must already be
    /// present.
    /// </summary>
    public void RemoveAnyAllMoneyUpgradesCostListener(IAnyAllMoneyUpgradesCostListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAllMoneyUpgradesCostListener.value;
        // List.Remove drops only the first equal entry and returns false if there is none; either
        // way the code below still runs, so removing an unknown listener still leads to a Replace
        // with the unchanged list.
        listeners.Remove(value);
        // Example: list [A], remove A leaves a count of 0; with the default flag the component is
        // removed, while removeComponentWhenEmpty set to false falls to the else branch and keeps
        // a component holding an empty list.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAllMoneyUpgradesCostListener();
        } else {
            ReplaceAnyAllMoneyUpgradesCostListener(listeners);
        }
    }

    /// <summary>
    /// Index 22 is repeated in the getter, the has-check and all three mutators; the cast only
    /// holds if the component stored there is this type, so the number must stay the same in every
    /// place.
    /// </summary>
    public AnyAllMoneyUpgradesCostRemovedListenerComponent anyAllMoneyUpgradesCostRemovedListener { get { return (AnyAllMoneyUpgradesCostRemovedListenerComponent)GetComponent(22); } }
    public bool hasAnyAllMoneyUpgradesCostRemovedListener { get { return HasComponent(22); } }

    /// <summary>
    /// Sets the whole list at once. Entitas AddComponent throws when index 22 already holds a
    /// component, so this fits only a first assignment; the single-listener helper below uses
    /// Replace for that reason.
    /// </summary>
    public void AddAnyAllMoneyUpgradesCostRemovedListener(System.Collections.Generic.List<IAnyAllMoneyUpgradesCostRemovedListener> newValue) {
        var index = 22;
        // CreateComponent hands out an instance for this index from the entity's component pool,
        // which may be a reused object; the next line overwrites whatever list it held before.
        var component = (AnyAllMoneyUpgradesCostRemovedListenerComponent)CreateComponent(index, typeof(AnyAllMoneyUpgradesCostRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace adds the component when the index is empty and swaps in this new instance when it is
    /// not, so it is valid in both states.
    /// </summary>
    public void ReplaceAnyAllMoneyUpgradesCostRemovedListener(System.Collections.Generic.List<IAnyAllMoneyUpgradesCostRemovedListener> newValue) {
        var index = 22;
        var component = (AnyAllMoneyUpgradesCostRemovedListenerComponent)CreateComponent(index, typeof(AnyAllMoneyUpgradesCostRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas RemoveComponent throws when the index is empty, so call this only while
    /// hasAnyAllMoneyUpgradesCostRemovedListener is true.
    /// </summary>
    public void RemoveAnyAllMoneyUpgradesCostRemovedListener() {
        RemoveComponent(22);
    }

    /// <summary>
    /// Same subscribe pattern for the removed-event listeners at index 22: reuse the stored list or
    /// start an empty one, append, then Replace.
    /// </summary>
    public void AddAnyAllMoneyUpgradesCostRemovedListener(IAnyAllMoneyUpgradesCostRemovedListener value) {
        var listeners = hasAnyAllMoneyUpgradesCostRemovedListener
            ? anyAllMoneyUpgradesCostRemovedListener.value
            : new System.Collections.Generic.List<IAnyAllMoneyUpgradesCostRemovedListener>();
        listeners.Add(value);
        ReplaceAnyAllMoneyUpgradesCostRemovedListener(listeners);
    }

    /// <summary>
    /// The list read here is the live one held by the component; after Remove it is either dropped
    /// with the component or handed to a new component instance through Replace.
    /// </summary>
    public void RemoveAnyAllMoneyUpgradesCostRemovedListener(IAnyAllMoneyUpgradesCostRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAllMoneyUpgradesCostRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAllMoneyUpgradesCostRemovedListener();
        } else {
            ReplaceAnyAllMoneyUpgradesCostRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Typed read of index 23; the has-check below should be consulted first, since reading an
    /// empty index throws.
    /// </summary>
    public AnyAllPrestigeUpgradesCostListenerComponent anyAllPrestigeUpgradesCostListener { get { return (AnyAllPrestigeUpgradesCostListenerComponent)GetComponent(23); } }
    public bool hasAnyAllPrestigeUpgradesCostListener { get { return HasComponent(23); } }

    /// <summary>
    /// Takes the list by reference and does not copy it, so later changes the caller makes to
    /// newValue show up in the component's value.
    /// </summary>
    public void AddAnyAllPrestigeUpgradesCostListener(System.Collections.Generic.List<IAnyAllPrestigeUpgradesCostListener> newValue) {
        var index = 23;
        var component = (AnyAllPrestigeUpgradesCostListenerComponent)CreateComponent(index, typeof(AnyAllPrestigeUpgradesCostListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both Add and Replace build a new component instance per call instead of editing the stored
    /// one, so the entity sees a new component object after each change.
    /// </summary>
    public void ReplaceAnyAllPrestigeUpgradesCostListener(System.Collections.Generic.List<IAnyAllPrestigeUpgradesCostListener> newValue) {
        var index = 23;
        var component = (AnyAllPrestigeUpgradesCostListenerComponent)CreateComponent(index, typeof(AnyAllPrestigeUpgradesCostListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAllPrestigeUpgradesCostListener() {
        RemoveComponent(23);
    }

    /// <summary>
    /// Example: with [X] stored at index 23, adding Y edits that list to [X, Y] and then Replace
    /// stores it in a new component instance.
    /// </summary>
    public void AddAnyAllPrestigeUpgradesCostListener(IAnyAllPrestigeUpgradesCostListener value) {
        var listeners = hasAnyAllPrestigeUpgradesCostListener
            ? anyAllPrestigeUpgradesCostListener.value
            : new System.Collections.Generic.List<IAnyAllPrestigeUpgradesCostListener>();
        listeners.Add(value);
        ReplaceAnyAllPrestigeUpgradesCostListener(listeners);
    }

    /// <summary>
    /// Passing false for removeComponentWhenEmpty keeps index 23 occupied even with no listeners,
    /// so a later subscribe reuses the list instead of creating one.
    /// </summary>
    public void RemoveAnyAllPrestigeUpgradesCostListener(IAnyAllPrestigeUpgradesCostListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAllPrestigeUpgradesCostListener.value;
        listeners.Remove(value);
        // The component is removed only when both the flag is set and the list is now empty; any
        // other combination leaves it in place via Replace.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAllPrestigeUpgradesCostListener();
        } else {
            ReplaceAnyAllPrestigeUpgradesCostListener(listeners);
        }
    }

    /// <summary>
    /// Index 24 holds the removed-event listener list for prestige upgrade cost; it must not
    /// collide with the other indices in this class.
    /// </summary>
    public AnyAllPrestigeUpgradesCostRemovedListenerComponent anyAllPrestigeUpgradesCostRemovedListener { get { return (AnyAllPrestigeUpgradesCostRemovedListenerComponent)GetComponent(24); } }
    public bool hasAnyAllPrestigeUpgradesCostRemovedListener { get { return HasComponent(24); } }

    /// <summary>
    /// Fails on an entity that already has index 24; use the Replace variant to overwrite an
    /// existing list.
    /// </summary>
    public void AddAnyAllPrestigeUpgradesCostRemovedListener(System.Collections.Generic.List<IAnyAllPrestigeUpgradesCostRemovedListener> newValue) {
        var index = 24;
        var component = (AnyAllPrestigeUpgradesCostRemovedListenerComponent)CreateComponent(index, typeof(AnyAllPrestigeUpgradesCostRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Can also be called with an empty or new list to reset all subscribers at once, discarding
    /// the previous list without a per-item Remove.
    /// </summary>
    public void ReplaceAnyAllPrestigeUpgradesCostRemovedListener(System.Collections.Generic.List<IAnyAllPrestigeUpgradesCostRemovedListener> newValue) {
        var index = 24;
        var component = (AnyAllPrestigeUpgradesCostRemovedListenerComponent)CreateComponent(index, typeof(AnyAllPrestigeUpgradesCostRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAllPrestigeUpgradesCostRemovedListener() {
        RemoveComponent(24);
    }

    /// <summary>
    /// The conditional picks the stored list only when the has-check is true, so the first
    /// subscriber creates index 24 through Replace.
    /// </summary>
    public void AddAnyAllPrestigeUpgradesCostRemovedListener(IAnyAllPrestigeUpgradesCostRemovedListener value) {
        var listeners = hasAnyAllPrestigeUpgradesCostRemovedListener
            ? anyAllPrestigeUpgradesCostRemovedListener.value
            : new System.Collections.Generic.List<IAnyAllPrestigeUpgradesCostRemovedListener>();
        listeners.Add(value);
        ReplaceAnyAllPrestigeUpgradesCostRemovedListener(listeners);
    }

    /// <summary>
    /// Unknown or already-removed listeners leave the list unchanged; with a non-empty list that
    /// still results in a Replace at index 24.
    /// </summary>
    public void RemoveAnyAllPrestigeUpgradesCostRemovedListener(IAnyAllPrestigeUpgradesCostRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyAllPrestigeUpgradesCostRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyAllPrestigeUpgradesCostRemovedListener();
        } else {
            ReplaceAnyAllPrestigeUpgradesCostRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 25, the daily reward day listener list.
    /// </summary>
    public AnyDailyRewardDayListenerComponent anyDailyRewardDayListener { get { return (AnyDailyRewardDayListenerComponent)GetComponent(25); } }
    public bool hasAnyDailyRewardDayListener { get { return HasComponent(25); } }

    /// <summary>
    /// Index 25 is fixed in each method; moving this component to another index means editing every
    /// literal 25 in this section.
    /// </summary>
    public void AddAnyDailyRewardDayListener(System.Collections.Generic.List<IAnyDailyRewardDayListener> newValue) {
        var index = 25;
        var component = (AnyDailyRewardDayListenerComponent)CreateComponent(index, typeof(AnyDailyRewardDayListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyDailyRewardDayListener(System.Collections.Generic.List<IAnyDailyRewardDayListener> newValue) {
        var index = 25;
        var component = (AnyDailyRewardDayListenerComponent)CreateComponent(index, typeof(AnyDailyRewardDayListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyDailyRewardDayListener() {
        RemoveComponent(25);
    }

    /// <summary>
    /// Example: two calls with the same object D produce [D, D]; one later unsubscribe of D leaves
    /// [D], so D stays subscribed.
    /// </summary>
    public void AddAnyDailyRewardDayListener(IAnyDailyRewardDayListener value) {
        var listeners = hasAnyDailyRewardDayListener
            ? anyDailyRewardDayListener.value
            : new System.Collections.Generic.List<IAnyDailyRewardDayListener>();
        listeners.Add(value);
        ReplaceAnyDailyRewardDayListener(listeners);
    }

    /// <summary>
    /// Requires index 25 to be present, since the first step reads the stored list directly.
    /// </summary>
    public void RemoveAnyDailyRewardDayListener(IAnyDailyRewardDayListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyDailyRewardDayListener.value;
        listeners.Remove(value);
        // Only the first Remove that empties the list can remove the component; after that the
        // getter on the line above would throw.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyDailyRewardDayListener();
        } else {
            ReplaceAnyDailyRewardDayListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 26; the removed-event counterpart of index 25 has its own separate list.
    /// </summary>
    public AnyDailyRewardDayRemovedListenerComponent anyDailyRewardDayRemovedListener { get { return (AnyDailyRewardDayRemovedListenerComponent)GetComponent(26); } }
    public bool hasAnyDailyRewardDayRemovedListener { get { return HasComponent(26); } }

    /// <summary>
    /// Index 26 gets its own component object and list, independent of the index 25 list.
    /// </summary>
    public void AddAnyDailyRewardDayRemovedListener(System.Collections.Generic.List<IAnyDailyRewardDayRemovedListener> newValue) {
        var index = 26;
        var component = (AnyDailyRewardDayRemovedListenerComponent)CreateComponent(index, typeof(AnyDailyRewardDayRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyDailyRewardDayRemovedListener(System.Collections.Generic.List<IAnyDailyRewardDayRemovedListener> newValue) {
        var index = 26;
        var component = (AnyDailyRewardDayRemovedListenerComponent)CreateComponent(index, typeof(AnyDailyRewardDayRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyDailyRewardDayRemovedListener() {
        RemoveComponent(26);
    }

    /// <summary>
    /// A new list is allocated only on the first subscribe at index 26; later calls grow the same
    /// list.
    /// </summary>
    public void AddAnyDailyRewardDayRemovedListener(IAnyDailyRewardDayRemovedListener value) {
        var listeners = hasAnyDailyRewardDayRemovedListener
            ? anyDailyRewardDayRemovedListener.value
            : new System.Collections.Generic.List<IAnyDailyRewardDayRemovedListener>();
        listeners.Add(value);
        ReplaceAnyDailyRewardDayRemovedListener(listeners);
    }

    /// <summary>
    /// Same unsubscribe flow at index 26: edit the live list, then remove the component or store
    /// the list again.
    /// </summary>
    public void RemoveAnyDailyRewardDayRemovedListener(IAnyDailyRewardDayRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyDailyRewardDayRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyDailyRewardDayRemovedListener();
        } else {
            ReplaceAnyDailyRewardDayRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 27; cast to the first prestige listener component type.
    /// </summary>
    public AnyFirstPrestigeListenerComponent anyFirstPrestigeListener { get { return (AnyFirstPrestigeListenerComponent)GetComponent(27); } }
    public bool hasAnyFirstPrestigeListener { get { return HasComponent(27); } }

    /// <summary>
    /// Direct list assignment for index 27; throws if a component is already there.
    /// </summary>
    public void AddAnyFirstPrestigeListener(System.Collections.Generic.List<IAnyFirstPrestigeListener> newValue) {
        var index = 27;
        var component = (AnyFirstPrestigeListenerComponent)CreateComponent(index, typeof(AnyFirstPrestigeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component instance at index 27 holding newValue.
    /// </summary>
    public void ReplaceAnyFirstPrestigeListener(System.Collections.Generic.List<IAnyFirstPrestigeListener> newValue) {
        var index = 27;
        var component = (AnyFirstPrestigeListenerComponent)CreateComponent(index, typeof(AnyFirstPrestigeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyFirstPrestigeListener() {
        RemoveComponent(27);
    }

    /// <summary>
    /// Example: [] is never stored by this method, because adding always leaves at least one
    /// element, so an empty list only arises from an unsubscribe with the flag set to false.
    /// </summary>
    public void AddAnyFirstPrestigeListener(IAnyFirstPrestigeListener value) {
        var listeners = hasAnyFirstPrestigeListener
            ? anyFirstPrestigeListener.value
            : new System.Collections.Generic.List<IAnyFirstPrestigeListener>();
        listeners.Add(value);
        ReplaceAnyFirstPrestigeListener(listeners);
    }

    /// <summary>
    /// Order matters: the element is removed before the count is tested, so the count seen is the
    /// size after removal.
    /// </summary>
    public void RemoveAnyFirstPrestigeListener(IAnyFirstPrestigeListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyFirstPrestigeListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyFirstPrestigeListener();
        } else {
            ReplaceAnyFirstPrestigeListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 28.
    /// </summary>
    public AnyFirstPrestigeRemovedListenerComponent anyFirstPrestigeRemovedListener { get { return (AnyFirstPrestigeRemovedListenerComponent)GetComponent(28); } }
    public bool hasAnyFirstPrestigeRemovedListener { get { return HasComponent(28); } }

    /// <summary>
    /// Index 28 must be unoccupied here; otherwise use the Replace method below.
    /// </summary>
    public void AddAnyFirstPrestigeRemovedListener(System.Collections.Generic.List<IAnyFirstPrestigeRemovedListener> newValue) {
        var index = 28;
        var component = (AnyFirstPrestigeRemovedListenerComponent)CreateComponent(index, typeof(AnyFirstPrestigeRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyFirstPrestigeRemovedListener(System.Collections.Generic.List<IAnyFirstPrestigeRemovedListener> newValue) {
        var index = 28;
        var component = (AnyFirstPrestigeRemovedListenerComponent)CreateComponent(index, typeof(AnyFirstPrestigeRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyFirstPrestigeRemovedListener() {
        RemoveComponent(28);
    }

    /// <summary>
    /// Reuses the stored list at index 28 when present, else starts one, then stores it via
    /// Replace.
    /// </summary>
    public void AddAnyFirstPrestigeRemovedListener(IAnyFirstPrestigeRemovedListener value) {
        var listeners = hasAnyFirstPrestigeRemovedListener
            ? anyFirstPrestigeRemovedListener.value
            : new System.Collections.Generic.List<IAnyFirstPrestigeRemovedListener>();
        listeners.Add(value);
        ReplaceAnyFirstPrestigeRemovedListener(listeners);
    }

    /// <summary>
    /// Unsubscribe at index 28; the has-check is not repeated, so callers must know the component
    /// exists.
    /// </summary>
    public void RemoveAnyFirstPrestigeRemovedListener(IAnyFirstPrestigeRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyFirstPrestigeRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyFirstPrestigeRemovedListener();
        } else {
            ReplaceAnyFirstPrestigeRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 29, the fortune wheel reward listener list.
    /// </summary>
    public AnyFortuneWheelRewardListenerComponent anyFortuneWheelRewardListener { get { return (AnyFortuneWheelRewardListenerComponent)GetComponent(29); } }
    public bool hasAnyFortuneWheelRewardListener { get { return HasComponent(29); } }

    /// <summary>
    /// Index 29 is written into a new component instance from the pool before it is attached.
    /// </summary>
    public void AddAnyFortuneWheelRewardListener(System.Collections.Generic.List<IAnyFortuneWheelRewardListener> newValue) {
        var index = 29;
        var component = (AnyFortuneWheelRewardListenerComponent)CreateComponent(index, typeof(AnyFortuneWheelRewardListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not index 29 is occupied.
    /// </summary>
    public void ReplaceAnyFortuneWheelRewardListener(System.Collections.Generic.List<IAnyFortuneWheelRewardListener> newValue) {
        var index = 29;
        var component = (AnyFortuneWheelRewardListenerComponent)CreateComponent(index, typeof(AnyFortuneWheelRewardListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyFortuneWheelRewardListener() {
        RemoveComponent(29);
    }

    /// <summary>
    /// Example: index 29 empty, subscribe W: the has-check is false, so a new list [W] is created
    /// and Replace adds the component.
    /// </summary>
    public void AddAnyFortuneWheelRewardListener(IAnyFortuneWheelRewardListener value) {
        var listeners = hasAnyFortuneWheelRewardListener
            ? anyFortuneWheelRewardListener.value
            : new System.Collections.Generic.List<IAnyFortuneWheelRewardListener>();
        listeners.Add(value);
        ReplaceAnyFortuneWheelRewardListener(listeners);
    }

    /// <summary>
    /// With the default flag, removing the only listener W from [W] also removes index 29.
    /// </summary>
    public void RemoveAnyFortuneWheelRewardListener(IAnyFortuneWheelRewardListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyFortuneWheelRewardListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyFortuneWheelRewardListener();
        } else {
            ReplaceAnyFortuneWheelRewardListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 30.
    /// </summary>
    public AnyJackpotListenerComponent anyJackpotListener { get { return (AnyJackpotListenerComponent)GetComponent(30); } }
    public bool hasAnyJackpotListener { get { return HasComponent(30); } }

    /// <summary>
    /// Adds index 30 with the given list; throws if already present.
    /// </summary>
    public void AddAnyJackpotListener(System.Collections.Generic.List<IAnyJackpotListener> newValue) {
        var index = 30;
        var component = (AnyJackpotListenerComponent)CreateComponent(index, typeof(AnyJackpotListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyJackpotListener(System.Collections.Generic.List<IAnyJackpotListener> newValue) {
        var index = 30;
        var component = (AnyJackpotListenerComponent)CreateComponent(index, typeof(AnyJackpotListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyJackpotListener() {
        RemoveComponent(30);
    }

    /// <summary>
    /// Subscribe at index 30 following the same reuse-or-create then Replace steps.
    /// </summary>
    public void AddAnyJackpotListener(IAnyJackpotListener value) {
        var listeners = hasAnyJackpotListener
            ? anyJackpotListener.value
            : new System.Collections.Generic.List<IAnyJackpotListener>();
        listeners.Add(value);
        ReplaceAnyJackpotListener(listeners);
    }

    /// <summary>
    /// Unsubscribe at index 30; the empty-list rule decides between RemoveComponent and Replace.
    /// </summary>
    public void RemoveAnyJackpotListener(IAnyJackpotListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyJackpotListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyJackpotListener();
        } else {
            ReplaceAnyJackpotListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 31, the limited offer listener list.
    /// </summary>
    public AnyLimitedOfferListenerComponent anyLimitedOfferListener { get { return (AnyLimitedOfferListenerComponent)GetComponent(31); } }
    public bool hasAnyLimitedOfferListener { get { return HasComponent(31); } }

    /// <summary>
    /// Assigns the caller's list object itself to index 31.
    /// </summary>
    public void AddAnyLimitedOfferListener(System.Collections.Generic.List<IAnyLimitedOfferListener> newValue) {
        var index = 31;
        var component = (AnyLimitedOfferListenerComponent)CreateComponent(index, typeof(AnyLimitedOfferListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyLimitedOfferListener(System.Collections.Generic.List<IAnyLimitedOfferListener> newValue) {
        var index = 31;
        var component = (AnyLimitedOfferListenerComponent)CreateComponent(index, typeof(AnyLimitedOfferListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLimitedOfferListener() {
        RemoveComponent(31);
    }

    /// <summary>
    /// Subscribe at index 31; duplicates are kept as separate entries.
    /// </summary>
    public void AddAnyLimitedOfferListener(IAnyLimitedOfferListener value) {
        var listeners = hasAnyLimitedOfferListener
            ? anyLimitedOfferListener.value
            : new System.Collections.Generic.List<IAnyLimitedOfferListener>();
        listeners.Add(value);
        ReplaceAnyLimitedOfferListener(listeners);
    }

    /// <summary>
    /// Only the first equal entry is removed at index 31, matching how List.Remove behaves.
    /// </summary>
    public void RemoveAnyLimitedOfferListener(IAnyLimitedOfferListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLimitedOfferListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLimitedOfferListener();
        } else {
            ReplaceAnyLimitedOfferListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 32, separate from the index 31 list.
    /// </summary>
    public AnyLimitedOfferRemovedListenerComponent anyLimitedOfferRemovedListener { get { return (AnyLimitedOfferRemovedListenerComponent)GetComponent(32); } }
    public bool hasAnyLimitedOfferRemovedListener { get { return HasComponent(32); } }

    /// <summary>
    /// Adds index 32; fails if it is already set.
    /// </summary>
    public void AddAnyLimitedOfferRemovedListener(System.Collections.Generic.List<IAnyLimitedOfferRemovedListener> newValue) {
        var index = 32;
        var component = (AnyLimitedOfferRemovedListenerComponent)CreateComponent(index, typeof(AnyLimitedOfferRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyLimitedOfferRemovedListener(System.Collections.Generic.List<IAnyLimitedOfferRemovedListener> newValue) {
        var index = 32;
        var component = (AnyLimitedOfferRemovedListenerComponent)CreateComponent(index, typeof(AnyLimitedOfferRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLimitedOfferRemovedListener() {
        RemoveComponent(32);
    }

    /// <summary>
    /// Subscribe at index 32 via the existing list or a new one.
    /// </summary>
    public void AddAnyLimitedOfferRemovedListener(IAnyLimitedOfferRemovedListener value) {
        var listeners = hasAnyLimitedOfferRemovedListener
            ? anyLimitedOfferRemovedListener.value
            : new System.Collections.Generic.List<IAnyLimitedOfferRemovedListener>();
        listeners.Add(value);
        ReplaceAnyLimitedOfferRemovedListener(listeners);
    }

    /// <summary>
    /// Unsubscribe at index 32; an empty list is kept only when the flag is false.
    /// </summary>
    public void RemoveAnyLimitedOfferRemovedListener(IAnyLimitedOfferRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLimitedOfferRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLimitedOfferRemovedListener();
        } else {
            ReplaceAnyLimitedOfferRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 33, the multiplier listener list.
    /// </summary>
    public AnyMultiplierListenerComponent anyMultiplierListener { get { return (AnyMultiplierListenerComponent)GetComponent(33); } }
    public bool hasAnyMultiplierListener { get { return HasComponent(33); } }

    /// <summary>
    /// Adds index 33 with the supplied list.
    /// </summary>
    public void AddAnyMultiplierListener(System.Collections.Generic.List<IAnyMultiplierListener> newValue) {
        var index = 33;
        var component = (AnyMultiplierListenerComponent)CreateComponent(index, typeof(AnyMultiplierListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyMultiplierListener(System.Collections.Generic.List<IAnyMultiplierListener> newValue) {
        var index = 33;
        var component = (AnyMultiplierListenerComponent)CreateComponent(index, typeof(AnyMultiplierListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyMultiplierListener() {
        RemoveComponent(33);
    }

    /// <summary>
    /// Example: [M1] at index 33, add M2 gives [M1, M2], stored again through Replace.
    /// </summary>
    public void AddAnyMultiplierListener(IAnyMultiplierListener value) {
        var listeners = hasAnyMultiplierListener
            ? anyMultiplierListener.value
            : new System.Collections.Generic.List<IAnyMultiplierListener>();
        listeners.Add(value);
        ReplaceAnyMultiplierListener(listeners);
    }

    /// <summary>
    /// Unsubscribe at index 33; with [M1, M2], removing M1 leaves [M2] and goes through Replace.
    /// </summary>
    public void RemoveAnyMultiplierListener(IAnyMultiplierListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyMultiplierListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyMultiplierListener();
        } else {
            ReplaceAnyMultiplierListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 34.
    /// </summary>
    public AnyNoAdsListenerComponent anyNoAdsListener { get { return (AnyNoAdsListenerComponent)GetComponent(34); } }
    public bool hasAnyNoAdsListener { get { return HasComponent(34); } }

    /// <summary>
    /// Adds index 34; it must be empty before the call.
    /// </summary>
    public void AddAnyNoAdsListener(System.Collections.Generic.List<IAnyNoAdsListener> newValue) {
        var index = 34;
        var component = (AnyNoAdsListenerComponent)CreateComponent(index, typeof(AnyNoAdsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyNoAdsListener(System.Collections.Generic.List<IAnyNoAdsListener> newValue) {
        var index = 34;
        var component = (AnyNoAdsListenerComponent)CreateComponent(index, typeof(AnyNoAdsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyNoAdsListener() {
        RemoveComponent(34);
    }

    /// <summary>
    /// Subscribe at index 34; the first call creates the list.
    /// </summary>
    public void AddAnyNoAdsListener(IAnyNoAdsListener value) {
        var listeners = hasAnyNoAdsListener
            ? anyNoAdsListener.value
            : new System.Collections.Generic.List<IAnyNoAdsListener>();
        listeners.Add(value);
        ReplaceAnyNoAdsListener(listeners);
    }

    /// <summary>
    /// Unsubscribe at index 34; removes the component once the list is empty, unless told not to.
    /// </summary>
    public void RemoveAnyNoAdsListener(IAnyNoAdsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyNoAdsListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyNoAdsListener();
        } else {
            ReplaceAnyNoAdsListener(listeners);
        }
    }

    /// <summary>
    /// Getter for index 35, the node listener list and the last index in this class.
    /// </summary>
    public AnyNodeListenerComponent anyNodeListener { get { return (AnyNodeListenerComponent)GetComponent(35); } }
    public bool hasAnyNodeListener { get { return HasComponent(35); } }

    /// <summary>
    /// Adds index 35 with the supplied list; throws if the index is occupied.
    /// </summary>
    public void AddAnyNodeListener(System.Collections.Generic.List<IAnyNodeListener> newValue) {
        var index = 35;
        var component = (AnyNodeListenerComponent)CreateComponent(index, typeof(AnyNodeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or adds index 35 with a new component holding newValue.
    /// </summary>
    public void ReplaceAnyNodeListener(System.Collections.Generic.List<IAnyNodeListener> newValue) {
        var index = 35;
        var component = (AnyNodeListenerComponent)CreateComponent(index, typeof(AnyNodeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if index 35 is empty.
    /// </summary>
    public void RemoveAnyNodeListener() {
        RemoveComponent(35);
    }

    /// <summary>
    /// Subscribe at index 35; unlike the earlier indices, this class has no matching unsubscribe
    /// helper for it, so removal has to go through the list-level Replace or Remove methods above.
    /// </summary>
    public void AddAnyNodeListener(IAnyNodeListener value) {
        var listeners = hasAnyNodeListener
            ? anyNodeListener.value
            : new System.Collections.Generic.List<IAnyNodeListener>();
        listeners.Add(value);
        ReplaceAnyNodeListener(listeners);
    }
}
