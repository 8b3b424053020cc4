/// <summary>
/// Gives the game-state entity typed access to Entitas component slots, each addressed by an index
/// from GameStateComponentsLookup. Value components (the money kinds, lifetime earnings, added
/// money and the safe area) get a getter, a has-check and Add, Replace and Remove methods. Each of
/// those methods takes an instance from CreateComponent, fills its fields and hands it to the base
/// entity. Listener slots hold a List of listener interfaces: the single-listener Add and Remove
/// edit that list in place and push it back through Replace, and removing the last listener also
/// removes the component. Flag slots (destroyed, handling purchase, showing ad) are bool properties
/// whose setter adds or removes a component that carries no data.
/// </summary>
public sealed class GameStateEntity : Entitas.Entity, IDestroyedEntity {

    /// <summary>
    /// The cast assumes the slot holds this component type. Entitas GetComponent throws when the
    /// slot is empty, so check hasAnyCurrentPrestigeMoneyListener before reading it.
    /// </summary>
    public AnyCurrentPrestigeMoneyListenerComponent anyCurrentPrestigeMoneyListener { get { return (AnyCurrentPrestigeMoneyListenerComponent)GetComponent(GameStateComponentsLookup.AnyCurrentPrestigeMoneyListener); } }
    public bool hasAnyCurrentPrestigeMoneyListener { get { return HasComponent(GameStateComponentsLookup.AnyCurrentPrestigeMoneyListener); } }

    /// <summary>
    /// The component keeps the caller's list object rather than a copy, so later edits made through
    /// the single-listener methods below change the list the caller passed in. Entitas AddComponent
    /// throws if the slot is already filled; use Replace to overwrite.
    /// </summary>
    public void AddAnyCurrentPrestigeMoneyListener(System.Collections.Generic.List<IAnyCurrentPrestigeMoneyListener> newValue) {
        var index = GameStateComponentsLookup.AnyCurrentPrestigeMoneyListener;
        // CreateComponent hands back a pooled instance when one is free and otherwise builds one
        // of the given type. Every field must therefore be assigned before attaching, or values
        // from an earlier use would carry over.
        var component = (AnyCurrentPrestigeMoneyListenerComponent)CreateComponent(index, typeof(AnyCurrentPrestigeMoneyListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent also fills an empty slot. When the slot is full, it swaps in the new
    /// instance and raises the entity's replaced event, which is how a changed listener list is
    /// announced.
    /// </summary>
    public void ReplaceAnyCurrentPrestigeMoneyListener(System.Collections.Generic.List<IAnyCurrentPrestigeMoneyListener> newValue) {
        var index = GameStateComponentsLookup.AnyCurrentPrestigeMoneyListener;
        // A new component object is taken even when newValue is the same list as before, so the
        // base entity sees a different instance and treats the call as a real replacement.
        var component = (AnyCurrentPrestigeMoneyListenerComponent)CreateComponent(index, typeof(AnyCurrentPrestigeMoneyListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the whole listener list in one call. To take out a single listener and keep the rest,
    /// use the overload that takes a value.
    /// </summary>
    public void RemoveAnyCurrentPrestigeMoneyListener() {
        RemoveComponent(GameStateComponentsLookup.AnyCurrentPrestigeMoneyListener);
    }

    /// <summary>
    /// Reuses the existing list when the component is present and only allocates when it is absent.
    /// Example: with listeners [A], adding B leaves the same list object holding [A, B], wrapped in
    /// a fresh component.
    /// </summary>
    public void AddAnyCurrentPrestigeMoneyListener(IAnyCurrentPrestigeMoneyListener value) {
        var listeners = hasAnyCurrentPrestigeMoneyListener
            ? anyCurrentPrestigeMoneyListener.value
            : new System.Collections.Generic.List<IAnyCurrentPrestigeMoneyListener>();
        // There is no duplicate check. Adding A twice puts it in the list twice, and it then needs
        // two Remove calls to leave.
        listeners.Add(value);
        // Replacing, rather than only mutating the list, is what makes the entity raise its
        // replaced event for this slot.
        ReplaceAnyCurrentPrestigeMoneyListener(listeners);
    }

    /// <summary>
    /// Precondition: the component must be present, because the next line reads it without a
    /// has-check. The flag defaults to true, so the slot is cleared as soon as the last listener
    /// leaves.
    /// </summary>
    public void RemoveAnyCurrentPrestigeMoneyListener(IAnyCurrentPrestigeMoneyListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyCurrentPrestigeMoneyListener.value;
        // List.Remove takes out only the first matching entry. A listener that is not in the list
        // is ignored, and the method still goes on to replace the component.
        listeners.Remove(value);
        // The count is checked after the removal. Example: [A, B] minus A leaves [B], which is
        // replaced. Then minus B leaves a count of 0, so the component is removed. With the flag
        // set to false, an empty list stays attached and hasAnyCurrentPrestigeMoneyListener stays
        // true.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCurrentPrestigeMoneyListener();
        } else {
            ReplaceAnyCurrentPrestigeMoneyListener(listeners);
        }
    }

    /// <summary>
    /// This is a separate slot from the one above, with its own interface,
    /// IAnyCurrentPrestigeMoneyRemovedListener. Adding or removing one kind never touches the other
    /// list.
    /// </summary>
    public AnyCurrentPrestigeMoneyRemovedListenerComponent anyCurrentPrestigeMoneyRemovedListener { get { return (AnyCurrentPrestigeMoneyRemovedListenerComponent)GetComponent(GameStateComponentsLookup.AnyCurrentPrestigeMoneyRemovedListener); } }
    public bool hasAnyCurrentPrestigeMoneyRemovedListener { get { return HasComponent(GameStateComponentsLookup.AnyCurrentPrestigeMoneyRemovedListener); } }

    /// <summary>
    /// Attaches the caller's list directly. It throws under Entitas if the slot already holds a
    /// list, so callers that may run twice should use the single-listener Add, which goes through
    /// Replace.
    /// </summary>
    public void AddAnyCurrentPrestigeMoneyRemovedListener(System.Collections.Generic.List<IAnyCurrentPrestigeMoneyRemovedListener> newValue) {
        var index = GameStateComponentsLookup.AnyCurrentPrestigeMoneyRemovedListener;
        var component = (AnyCurrentPrestigeMoneyRemovedListenerComponent)CreateComponent(index, typeof(AnyCurrentPrestigeMoneyRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyCurrentPrestigeMoneyRemovedListener(System.Collections.Generic.List<IAnyCurrentPrestigeMoneyRemovedListener> newValue) {
        var index = GameStateComponentsLookup.AnyCurrentPrestigeMoneyRemovedListener;
        var component = (AnyCurrentPrestigeMoneyRemovedListenerComponent)CreateComponent(index, typeof(AnyCurrentPrestigeMoneyRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyCurrentPrestigeMoneyRemovedListener() {
        RemoveComponent(GameStateComponentsLookup.AnyCurrentPrestigeMoneyRemovedListener);
    }

    /// <summary>
    /// Starts a new list only when the slot is empty, so the first listener creates the component
    /// and later ones extend the same list.
    /// </summary>
    public void AddAnyCurrentPrestigeMoneyRemovedListener(IAnyCurrentPrestigeMoneyRemovedListener value) {
        var listeners = hasAnyCurrentPrestigeMoneyRemovedListener
            ? anyCurrentPrestigeMoneyRemovedListener.value
            : new System.Collections.Generic.List<IAnyCurrentPrestigeMoneyRemovedListener>();
        listeners.Add(value);
        ReplaceAnyCurrentPrestigeMoneyRemovedListener(listeners);
    }

    /// <summary>
    /// Like the other removers, this one requires the component to be present, because
    /// anyCurrentPrestigeMoneyRemovedListener is read with no has-check.
    /// </summary>
    public void RemoveAnyCurrentPrestigeMoneyRemovedListener(IAnyCurrentPrestigeMoneyRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyCurrentPrestigeMoneyRemovedListener.value;
        listeners.Remove(value);
        // Passing false keeps an empty list on the entity, which avoids a remove-then-add cycle
        // for a listener that will be re-registered soon.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyCurrentPrestigeMoneyRemovedListener();
        } else {
            ReplaceAnyCurrentPrestigeMoneyRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot paired with the LifetimeEarnings value component further down. It holds
    /// IAnyLifetimeEarningsListener entries.
    /// </summary>
    public AnyLifetimeEarningsListenerComponent anyLifetimeEarningsListener { get { return (AnyLifetimeEarningsListenerComponent)GetComponent(GameStateComponentsLookup.AnyLifetimeEarningsListener); } }
    public bool hasAnyLifetimeEarningsListener { get { return HasComponent(GameStateComponentsLookup.AnyLifetimeEarningsListener); } }

    /// <summary>
    /// Throws under Entitas when a list is already attached. Replace is the call that works whether
    /// or not the slot is filled.
    /// </summary>
    public void AddAnyLifetimeEarningsListener(System.Collections.Generic.List<IAnyLifetimeEarningsListener> newValue) {
        var index = GameStateComponentsLookup.AnyLifetimeEarningsListener;
        var component = (AnyLifetimeEarningsListenerComponent)CreateComponent(index, typeof(AnyLifetimeEarningsListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call wraps newValue in a component instance that is distinct from the previous one.
    /// Entitas returns the previous component to the pool, and the slot then refers only to the new
    /// one.
    /// </summary>
    public void ReplaceAnyLifetimeEarningsListener(System.Collections.Generic.List<IAnyLifetimeEarningsListener> newValue) {
        var index = GameStateComponentsLookup.AnyLifetimeEarningsListener;
        var component = (AnyLifetimeEarningsListenerComponent)CreateComponent(index, typeof(AnyLifetimeEarningsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLifetimeEarningsListener() {
        RemoveComponent(GameStateComponentsLookup.AnyLifetimeEarningsListener);
    }

    /// <summary>
    /// Example: with no component yet, adding L creates the list [L] and attaches it through
    /// Replace, which also fills an empty slot.
    /// </summary>
    public void AddAnyLifetimeEarningsListener(IAnyLifetimeEarningsListener value) {
        var listeners = hasAnyLifetimeEarningsListener
            ? anyLifetimeEarningsListener.value
            : new System.Collections.Generic.List<IAnyLifetimeEarningsListener>();
        listeners.Add(value);
        ReplaceAnyLifetimeEarningsListener(listeners);
    }

    /// <summary>
    /// When the component is absent, this throws before the list is touched, so nothing changes.
    /// </summary>
    public void RemoveAnyLifetimeEarningsListener(IAnyLifetimeEarningsListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyLifetimeEarningsListener.value;
        listeners.Remove(value);
        // The component is removed only when both conditions hold. A non-empty list, or a false
        // flag, takes the replace branch instead.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyLifetimeEarningsListener();
        } else {
            ReplaceAnyLifetimeEarningsListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot paired with the Money value component. It has the same list-in-a-component
    /// layout as the other listener slots.
    /// </summary>
    public AnyMoneyListenerComponent anyMoneyListener { get { return (AnyMoneyListenerComponent)GetComponent(GameStateComponentsLookup.AnyMoneyListener); } }
    public bool hasAnyMoneyListener { get { return HasComponent(GameStateComponentsLookup.AnyMoneyListener); } }

    /// <summary>
    /// Sets the whole list at once. Later single-listener calls mutate this same object.
    /// </summary>
    public void AddAnyMoneyListener(System.Collections.Generic.List<IAnyMoneyListener> newValue) {
        var index = GameStateComponentsLookup.AnyMoneyListener;
        var component = (AnyMoneyListenerComponent)CreateComponent(index, typeof(AnyMoneyListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing a single listener reaches this method through AddAnyMoneyListener or
    /// RemoveAnyMoneyListener, so each such change raises the replaced event for this slot.
    /// </summary>
    public void ReplaceAnyMoneyListener(System.Collections.Generic.List<IAnyMoneyListener> newValue) {
        var index = GameStateComponentsLookup.AnyMoneyListener;
        var component = (AnyMoneyListenerComponent)CreateComponent(index, typeof(AnyMoneyListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyMoneyListener() {
        RemoveComponent(GameStateComponentsLookup.AnyMoneyListener);
    }

    /// <summary>
    /// The single-listener form, with no duplicate guard. A listener registered twice stays in the
    /// list until it has been removed twice.
    /// </summary>
    public void AddAnyMoneyListener(IAnyMoneyListener value) {
        var listeners = hasAnyMoneyListener
            ? anyMoneyListener.value
            : new System.Collections.Generic.List<IAnyMoneyListener>();
        listeners.Add(value);
        ReplaceAnyMoneyListener(listeners);
    }

    /// <summary>
    /// The removed listener is matched by List.Remove using the list's default equality for the
    /// interface type.
    /// </summary>
    public void RemoveAnyMoneyListener(IAnyMoneyListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyMoneyListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyMoneyListener();
        } else {
            ReplaceAnyMoneyListener(listeners);
        }
    }

    /// <summary>
    /// Holds the IAnyMoneyRemovedListener list, which is kept apart from the IAnyMoneyListener list
    /// above.
    /// </summary>
    public AnyMoneyRemovedListenerComponent anyMoneyRemovedListener { get { return (AnyMoneyRemovedListenerComponent)GetComponent(GameStateComponentsLookup.AnyMoneyRemovedListener); } }
    public bool hasAnyMoneyRemovedListener { get { return HasComponent(GameStateComponentsLookup.AnyMoneyRemovedListener); } }

    /// <summary>
    /// Entitas throws if the slot is already filled. Prefer Replace or the single-listener Add when
    /// that is possible.
    /// </summary>
    public void AddAnyMoneyRemovedListener(System.Collections.Generic.List<IAnyMoneyRemovedListener> newValue) {
        var index = GameStateComponentsLookup.AnyMoneyRemovedListener;
        var component = (AnyMoneyRemovedListenerComponent)CreateComponent(index, typeof(AnyMoneyRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyMoneyRemovedListener(System.Collections.Generic.List<IAnyMoneyRemovedListener> newValue) {
        var index = GameStateComponentsLookup.AnyMoneyRemovedListener;
        var component = (AnyMoneyRemovedListenerComponent)CreateComponent(index, typeof(AnyMoneyRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyMoneyRemovedListener() {
        RemoveComponent(GameStateComponentsLookup.AnyMoneyRemovedListener);
    }

    /// <summary>
    /// A first call creates the component. Later calls add to the stored list and re-announce it
    /// through Replace.
    /// </summary>
    public void AddAnyMoneyRemovedListener(IAnyMoneyRemovedListener value) {
        var listeners = hasAnyMoneyRemovedListener
            ? anyMoneyRemovedListener.value
            : new System.Collections.Generic.List<IAnyMoneyRemovedListener>();
        listeners.Add(value);
        ReplaceAnyMoneyRemovedListener(listeners);
    }

    /// <summary>
    /// Example: [X] minus Y, where Y was never added, leaves [X] with count 1, so the list is
    /// replaced, not removed.
    /// </summary>
    public void RemoveAnyMoneyRemovedListener(IAnyMoneyRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyMoneyRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyMoneyRemovedListener();
        } else {
            ReplaceAnyMoneyRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot paired with the PremiumMoney value component.
    /// </summary>
    public AnyPremiumMoneyListenerComponent anyPremiumMoneyListener { get { return (AnyPremiumMoneyListenerComponent)GetComponent(GameStateComponentsLookup.AnyPremiumMoneyListener); } }
    public bool hasAnyPremiumMoneyListener { get { return HasComponent(GameStateComponentsLookup.AnyPremiumMoneyListener); } }

    /// <summary>
    /// Stores the given list as is. There is no null check, so a null list would be stored and the
    /// single-listener methods would fail on it.
    /// </summary>
    public void AddAnyPremiumMoneyListener(System.Collections.Generic.List<IAnyPremiumMoneyListener> newValue) {
        var index = GameStateComponentsLookup.AnyPremiumMoneyListener;
        var component = (AnyPremiumMoneyListenerComponent)CreateComponent(index, typeof(AnyPremiumMoneyListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Also fills an empty slot, so it is the one call that works whatever the current state.
    /// </summary>
    public void ReplaceAnyPremiumMoneyListener(System.Collections.Generic.List<IAnyPremiumMoneyListener> newValue) {
        var index = GameStateComponentsLookup.AnyPremiumMoneyListener;
        var component = (AnyPremiumMoneyListenerComponent)CreateComponent(index, typeof(AnyPremiumMoneyListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyPremiumMoneyListener() {
        RemoveComponent(GameStateComponentsLookup.AnyPremiumMoneyListener);
    }

    /// <summary>
    /// Reads the existing list only after hasAnyPremiumMoneyListener confirms it is there.
    /// </summary>
    public void AddAnyPremiumMoneyListener(IAnyPremiumMoneyListener value) {
        var listeners = hasAnyPremiumMoneyListener
            ? anyPremiumMoneyListener.value
            : new System.Collections.Generic.List<IAnyPremiumMoneyListener>();
        listeners.Add(value);
        ReplaceAnyPremiumMoneyListener(listeners);
    }

    /// <summary>
    /// Requires the component to be present. The getter throws under Entitas otherwise.
    /// </summary>
    public void RemoveAnyPremiumMoneyListener(IAnyPremiumMoneyListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyPremiumMoneyListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyPremiumMoneyListener();
        } else {
            ReplaceAnyPremiumMoneyListener(listeners);
        }
    }

    /// <summary>
    /// Holds IAnyPremiumMoneyRemovedListener entries, kept separate from the premium money
    /// listeners above.
    /// </summary>
    public AnyPremiumMoneyRemovedListenerComponent anyPremiumMoneyRemovedListener { get { return (AnyPremiumMoneyRemovedListenerComponent)GetComponent(GameStateComponentsLookup.AnyPremiumMoneyRemovedListener); } }
    public bool hasAnyPremiumMoneyRemovedListener { get { return HasComponent(GameStateComponentsLookup.AnyPremiumMoneyRemovedListener); } }

    public void AddAnyPremiumMoneyRemovedListener(System.Collections.Generic.List<IAnyPremiumMoneyRemovedListener> newValue) {
        var index = GameStateComponentsLookup.AnyPremiumMoneyRemovedListener;
        var component = (AnyPremiumMoneyRemovedListenerComponent)CreateComponent(index, typeof(AnyPremiumMoneyRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyPremiumMoneyRemovedListener(System.Collections.Generic.List<IAnyPremiumMoneyRemovedListener> newValue) {
        var index = GameStateComponentsLookup.AnyPremiumMoneyRemovedListener;
        var component = (AnyPremiumMoneyRemovedListenerComponent)CreateComponent(index, typeof(AnyPremiumMoneyRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyPremiumMoneyRemovedListener() {
        RemoveComponent(GameStateComponentsLookup.AnyPremiumMoneyRemovedListener);
    }

    /// <summary>
    /// Appends to the current list or to a new one, then replaces the component so the change is
    /// raised as an event.
    /// </summary>
    public void AddAnyPremiumMoneyRemovedListener(IAnyPremiumMoneyRemovedListener value) {
        var listeners = hasAnyPremiumMoneyRemovedListener
            ? anyPremiumMoneyRemovedListener.value
            : new System.Collections.Generic.List<IAnyPremiumMoneyRemovedListener>();
        listeners.Add(value);
        ReplaceAnyPremiumMoneyRemovedListener(listeners);
    }

    /// <summary>
    /// After removal, the slot is dropped at a count of zero only while removeComponentWhenEmpty is
    /// true.
    /// </summary>
    public void RemoveAnyPremiumMoneyRemovedListener(IAnyPremiumMoneyRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyPremiumMoneyRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyPremiumMoneyRemovedListener();
        } else {
            ReplaceAnyPremiumMoneyRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot paired with the PrestigeMoney value component, kept apart from the
    /// CurrentPrestigeMoney listeners at the top.
    /// </summary>
    public AnyPrestigeMoneyListenerComponent anyPrestigeMoneyListener { get { return (AnyPrestigeMoneyListenerComponent)GetComponent(GameStateComponentsLookup.AnyPrestigeMoneyListener); } }
    public bool hasAnyPrestigeMoneyListener { get { return HasComponent(GameStateComponentsLookup.AnyPrestigeMoneyListener); } }

    public void AddAnyPrestigeMoneyListener(System.Collections.Generic.List<IAnyPrestigeMoneyListener> newValue) {
        var index = GameStateComponentsLookup.AnyPrestigeMoneyListener;
        var component = (AnyPrestigeMoneyListenerComponent)CreateComponent(index, typeof(AnyPrestigeMoneyListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyPrestigeMoneyListener(System.Collections.Generic.List<IAnyPrestigeMoneyListener> newValue) {
        var index = GameStateComponentsLookup.AnyPrestigeMoneyListener;
        var component = (AnyPrestigeMoneyListenerComponent)CreateComponent(index, typeof(AnyPrestigeMoneyListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyPrestigeMoneyListener() {
        RemoveComponent(GameStateComponentsLookup.AnyPrestigeMoneyListener);
    }

    /// <summary>
    /// Shares the list object with the component it replaces, so a caller holding the old list
    /// still sees the added listener.
    /// </summary>
    public void AddAnyPrestigeMoneyListener(IAnyPrestigeMoneyListener value) {
        var listeners = hasAnyPrestigeMoneyListener
            ? anyPrestigeMoneyListener.value
            : new System.Collections.Generic.List<IAnyPrestigeMoneyListener>();
        listeners.Add(value);
        ReplaceAnyPrestigeMoneyListener(listeners);
    }

    /// <summary>
    /// Example: [P, P] minus P leaves [P], because only the first match is removed, so the
    /// component stays.
    /// </summary>
    public void RemoveAnyPrestigeMoneyListener(IAnyPrestigeMoneyListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyPrestigeMoneyListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyPrestigeMoneyListener();
        } else {
            ReplaceAnyPrestigeMoneyListener(listeners);
        }
    }

    /// <summary>
    /// Holds IAnyPrestigeMoneyRemovedListener entries in their own slot.
    /// </summary>
    public AnyPrestigeMoneyRemovedListenerComponent anyPrestigeMoneyRemovedListener { get { return (AnyPrestigeMoneyRemovedListenerComponent)GetComponent(GameStateComponentsLookup.AnyPrestigeMoneyRemovedListener); } }
    public bool hasAnyPrestigeMoneyRemovedListener { get { return HasComponent(GameStateComponentsLookup.AnyPrestigeMoneyRemovedListener); } }

    public void AddAnyPrestigeMoneyRemovedListener(System.Collections.Generic.List<IAnyPrestigeMoneyRemovedListener> newValue) {
        var index = GameStateComponentsLookup.AnyPrestigeMoneyRemovedListener;
        var component = (AnyPrestigeMoneyRemovedListenerComponent)CreateComponent(index, typeof(AnyPrestigeMoneyRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyPrestigeMoneyRemovedListener(System.Collections.Generic.List<IAnyPrestigeMoneyRemovedListener> newValue) {
        var index = GameStateComponentsLookup.AnyPrestigeMoneyRemovedListener;
        var component = (AnyPrestigeMoneyRemovedListenerComponent)CreateComponent(index, typeof(AnyPrestigeMoneyRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyPrestigeMoneyRemovedListener() {
        RemoveComponent(GameStateComponentsLookup.AnyPrestigeMoneyRemovedListener);
    }

    /// <summary>
    /// Creates a list on first use, then adds the listener and replaces the component.
    /// </summary>
    public void AddAnyPrestigeMoneyRemovedListener(IAnyPrestigeMoneyRemovedListener value) {
        var listeners = hasAnyPrestigeMoneyRemovedListener
            ? anyPrestigeMoneyRemovedListener.value
            : new System.Collections.Generic.List<IAnyPrestigeMoneyRemovedListener>();
        listeners.Add(value);
        ReplaceAnyPrestigeMoneyRemovedListener(listeners);
    }

    /// <summary>
    /// The default flag clears the slot once it is empty, so a later
    /// hasAnyPrestigeMoneyRemovedListener check returns false.
    /// </summary>
    public void RemoveAnyPrestigeMoneyRemovedListener(IAnyPrestigeMoneyRemovedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyPrestigeMoneyRemovedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyPrestigeMoneyRemovedListener();
        } else {
            ReplaceAnyPrestigeMoneyRemovedListener(listeners);
        }
    }

    /// <summary>
    /// Listener slot paired with the SafeArea component, which has four fields.
    /// </summary>
    public AnySafeAreaListenerComponent anySafeAreaListener { get { return (AnySafeAreaListenerComponent)GetComponent(GameStateComponentsLookup.AnySafeAreaListener); } }
    public bool hasAnySafeAreaListener { get { return HasComponent(GameStateComponentsLookup.AnySafeAreaListener); } }

    public void AddAnySafeAreaListener(System.Collections.Generic.List<IAnySafeAreaListener> newValue) {
        var index = GameStateComponentsLookup.AnySafeAreaListener;
        var component = (AnySafeAreaListenerComponent)CreateComponent(index, typeof(AnySafeAreaListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnySafeAreaListener(System.Collections.Generic.List<IAnySafeAreaListener> newValue) {
        var index = GameStateComponentsLookup.AnySafeAreaListener;
        var component = (AnySafeAreaListenerComponent)CreateComponent(index, typeof(AnySafeAreaListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnySafeAreaListener() {
        RemoveComponent(GameStateComponentsLookup.AnySafeAreaListener);
    }

    /// <summary>
    /// Adds the listener to the current list, or to a new one, and re-attaches it through Replace.
    /// </summary>
    public void AddAnySafeAreaListener(IAnySafeAreaListener value) {
        var listeners = hasAnySafeAreaListener
            ? anySafeAreaListener.value
            : new System.Collections.Generic.List<IAnySafeAreaListener>();
        listeners.Add(value);
        ReplaceAnySafeAreaListener(listeners);
    }

    /// <summary>
    /// Requires the component to be present. Passing false keeps the slot, with an empty list,
    /// after the last listener goes.
    /// </summary>
    public void RemoveAnySafeAreaListener(IAnySafeAreaListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anySafeAreaListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnySafeAreaListener();
        } else {
            ReplaceAnySafeAreaListener(listeners);
        }
    }

    /// <summary>
    /// Value slot holding one ClampedDouble. Reading it while the slot is empty throws under
    /// Entitas.
    /// </summary>
    public CurrentPrestigeMoneyComponent currentPrestigeMoney { get { return (CurrentPrestigeMoneyComponent)GetComponent(GameStateComponentsLookup.CurrentPrestigeMoney); } }
    public bool hasCurrentPrestigeMoney { get { return HasComponent(GameStateComponentsLookup.CurrentPrestigeMoney); } }

    /// <summary>
    /// Throws under Entitas when the slot is already set. Repeated updates should go through
    /// ReplaceCurrentPrestigeMoney.
    /// </summary>
    public void AddCurrentPrestigeMoney(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.CurrentPrestigeMoney;
        var component = (CurrentPrestigeMoneyComponent)CreateComponent(index, typeof(CurrentPrestigeMoneyComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The replaced event is raised on each call, even when newValue equals the stored value,
    /// because a new component instance is always attached.
    /// </summary>
    public void ReplaceCurrentPrestigeMoney(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.CurrentPrestigeMoney;
        var component = (CurrentPrestigeMoneyComponent)CreateComponent(index, typeof(CurrentPrestigeMoneyComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Under Entitas, removing an empty slot throws, so guard with hasCurrentPrestigeMoney when the
    /// slot may already be gone.
    /// </summary>
    public void RemoveCurrentPrestigeMoney() {
        RemoveComponent(GameStateComponentsLookup.CurrentPrestigeMoney);
    }

    /// <summary>
    /// A single shared instance for the whole type, used when the pool is empty. This works because
    /// the flag component carries no fields that could differ between entities.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    /// <summary>
    /// The getter reports presence only. The flag has no value beyond whether the component is
    /// attached.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(GameStateComponentsLookup.Destroyed); }
        set {
            // Setting the current value does nothing, which avoids the throw Entitas raises on a
            // double add or a double remove.
            if (value != isDestroyed) {
                var index = GameStateComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Prefers a pooled instance over the shared static one. Either way, no new
                    // object is allocated.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    // The false branch is reached only when the flag is currently set, so
                    // RemoveComponent always finds a component here.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener slot holding IGameStateDestroyedListener entries, separate from the isDestroyed
    /// flag itself.
    /// </summary>
    public GameStateDestroyedListenerComponent gameStateDestroyedListener { get { return (GameStateDestroyedListenerComponent)GetComponent(GameStateComponentsLookup.GameStateDestroyedListener); } }
    public bool hasGameStateDestroyedListener { get { return HasComponent(GameStateComponentsLookup.GameStateDestroyedListener); } }

    /// <summary>
    /// Throws under Entitas if a list is already attached.
    /// </summary>
    public void AddGameStateDestroyedListener(System.Collections.Generic.List<IGameStateDestroyedListener> newValue) {
        var index = GameStateComponentsLookup.GameStateDestroyedListener;
        var component = (GameStateDestroyedListenerComponent)CreateComponent(index, typeof(GameStateDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGameStateDestroyedListener(System.Collections.Generic.List<IGameStateDestroyedListener> newValue) {
        var index = GameStateComponentsLookup.GameStateDestroyedListener;
        var component = (GameStateDestroyedListenerComponent)CreateComponent(index, typeof(GameStateDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameStateDestroyedListener() {
        RemoveComponent(GameStateComponentsLookup.GameStateDestroyedListener);
    }

    /// <summary>
    /// Example: with [D1] attached, adding D2 gives [D1, D2] in the same list object, announced
    /// through Replace.
    /// </summary>
    public void AddGameStateDestroyedListener(IGameStateDestroyedListener value) {
        var listeners = hasGameStateDestroyedListener
            ? gameStateDestroyedListener.value
            : new System.Collections.Generic.List<IGameStateDestroyedListener>();
        listeners.Add(value);
        ReplaceGameStateDestroyedListener(listeners);
    }

    /// <summary>
    /// Requires the component. An empty list is dropped unless removeComponentWhenEmpty is false.
    /// </summary>
    public void RemoveGameStateDestroyedListener(IGameStateDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var listeners = gameStateDestroyedListener.value;
        listeners.Remove(value);
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveGameStateDestroyedListener();
        } else {
            ReplaceGameStateDestroyedListener(listeners);
        }
    }

    /// <summary>
    /// The fallback instance for the handling-purchase flag, shared by every entity of this type.
    /// </summary>
    static readonly HandlingPurchaseComponent handlingPurchaseComponent = new HandlingPurchaseComponent();

    /// <summary>
    /// Setting true attaches the flag component and setting false detaches it. Assigning the value
    /// the flag already has changes nothing.
    /// </summary>
    public bool isHandlingPurchase {
        get { return HasComponent(GameStateComponentsLookup.HandlingPurchase); }
        set {
            if (value != isHandlingPurchase) {
                var index = GameStateComponentsLookup.HandlingPurchase;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Takes from this slot's pool first, so instances released by earlier removals
                    // are reused before the shared one.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : handlingPurchaseComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Value slot holding one ClampedDouble, paired with the AnyLifetimeEarnings listener slot
    /// above.
    /// </summary>
    public LifetimeEarningsComponent lifetimeEarnings { get { return (LifetimeEarningsComponent)GetComponent(GameStateComponentsLookup.LifetimeEarnings); } }
    public bool hasLifetimeEarnings { get { return HasComponent(GameStateComponentsLookup.LifetimeEarnings); } }

    /// <summary>
    /// Throws under Entitas if the slot is already set. Use Replace for later updates.
    /// </summary>
    public void AddLifetimeEarnings(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.LifetimeEarnings;
        var component = (LifetimeEarningsComponent)CreateComponent(index, typeof(LifetimeEarningsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call attaches a new instance and raises the replaced event, whether or not the value
    /// changed.
    /// </summary>
    public void ReplaceLifetimeEarnings(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.LifetimeEarnings;
        var component = (LifetimeEarningsComponent)CreateComponent(index, typeof(LifetimeEarningsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLifetimeEarnings() {
        RemoveComponent(GameStateComponentsLookup.LifetimeEarnings);
    }

    /// <summary>
    /// Value slot holding one ClampedDouble. Its Add, Replace and Remove methods follow the same
    /// rules as the other value slots.
    /// </summary>
    public MoneyAddedComponent moneyAdded { get { return (MoneyAddedComponent)GetComponent(GameStateComponentsLookup.MoneyAdded); } }
    public bool hasMoneyAdded { get { return HasComponent(GameStateComponentsLookup.MoneyAdded); } }

    /// <summary>
    /// Throws under Entitas when the slot is already filled.
    /// </summary>
    public void AddMoneyAdded(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.MoneyAdded;
        var component = (MoneyAddedComponent)CreateComponent(index, typeof(MoneyAddedComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMoneyAdded(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.MoneyAdded;
        var component = (MoneyAddedComponent)CreateComponent(index, typeof(MoneyAddedComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoneyAdded() {
        RemoveComponent(GameStateComponentsLookup.MoneyAdded);
    }

    /// <summary>
    /// Holds the money amount as a ClampedDouble, paired with the AnyMoney listener slot.
    /// </summary>
    public MoneyComponent money { get { return (MoneyComponent)GetComponent(GameStateComponentsLookup.Money); } }
    public bool hasMoney { get { return HasComponent(GameStateComponentsLookup.Money); } }

    public void AddMoney(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.Money;
        var component = (MoneyComponent)CreateComponent(index, typeof(MoneyComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the stored value, and fills an empty slot, without a has-check first.
    /// </summary>
    public void ReplaceMoney(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.Money;
        var component = (MoneyComponent)CreateComponent(index, typeof(MoneyComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMoney() {
        RemoveComponent(GameStateComponentsLookup.Money);
    }

    /// <summary>
    /// Holds the premium money amount, paired with the AnyPremiumMoney listener slot.
    /// </summary>
    public PremiumMoneyComponent premiumMoney { get { return (PremiumMoneyComponent)GetComponent(GameStateComponentsLookup.PremiumMoney); } }
    public bool hasPremiumMoney { get { return HasComponent(GameStateComponentsLookup.PremiumMoney); } }

    public void AddPremiumMoney(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.PremiumMoney;
        var component = (PremiumMoneyComponent)CreateComponent(index, typeof(PremiumMoneyComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored value and raises the replaced event each time it is called.
    /// </summary>
    public void ReplacePremiumMoney(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.PremiumMoney;
        var component = (PremiumMoneyComponent)CreateComponent(index, typeof(PremiumMoneyComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePremiumMoney() {
        RemoveComponent(GameStateComponentsLookup.PremiumMoney);
    }

    /// <summary>
    /// Holds the prestige money amount, kept separate from the CurrentPrestigeMoney slot above.
    /// </summary>
    public PrestigeMoneyComponent prestigeMoney { get { return (PrestigeMoneyComponent)GetComponent(GameStateComponentsLookup.PrestigeMoney); } }
    public bool hasPrestigeMoney { get { return HasComponent(GameStateComponentsLookup.PrestigeMoney); } }

    public void AddPrestigeMoney(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.PrestigeMoney;
        var component = (PrestigeMoneyComponent)CreateComponent(index, typeof(PrestigeMoneyComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on an empty or filled slot alike. A new component instance is attached on each call.
    /// </summary>
    public void ReplacePrestigeMoney(ClampedDouble newValue) {
        var index = GameStateComponentsLookup.PrestigeMoney;
        var component = (PrestigeMoneyComponent)CreateComponent(index, typeof(PrestigeMoneyComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePrestigeMoney() {
        RemoveComponent(GameStateComponentsLookup.PrestigeMoney);
    }

    /// <summary>
    /// The only value slot in this class with more than one field: four ints.
    /// </summary>
    public SafeAreaComponent safeArea { get { return (SafeAreaComponent)GetComponent(GameStateComponentsLookup.SafeArea); } }
    public bool hasSafeArea { get { return HasComponent(GameStateComponentsLookup.SafeArea); } }

    /// <summary>
    /// The argument order is top, bottom, left, right. Swapping two arguments still compiles, so
    /// check the order at call sites.
    /// </summary>
    public void AddSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        var index = GameStateComponentsLookup.SafeArea;
        var component = (SafeAreaComponent)CreateComponent(index, typeof(SafeAreaComponent));
        component.top = newTop;
        component.bottom = newBottom;
        component.left = newLeft;
        component.right = newRight;
        AddComponent(index, component);
    }

    /// <summary>
    /// Sets all four fields on every call, so a pooled instance never keeps an edge value from an
    /// earlier use.
    /// </summary>
    public void ReplaceSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        var index = GameStateComponentsLookup.SafeArea;
        var component = (SafeAreaComponent)CreateComponent(index, typeof(SafeAreaComponent));
        component.top = newTop;
        component.bottom = newBottom;
        component.left = newLeft;
        component.right = newRight;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Under Entitas this throws when no safe area is set.
    /// </summary>
    public void RemoveSafeArea() {
        RemoveComponent(GameStateComponentsLookup.SafeArea);
    }

    /// <summary>
    /// The shared fallback instance for the showing-ad flag, used only when this slot's pool is
    /// empty.
    /// </summary>
    static readonly ShowingAdComponent showingAdComponent = new ShowingAdComponent();

    /// <summary>
    /// Like the other flags, reading the property only checks whether the component is present.
    /// </summary>
    public bool isShowingAd {
        get { return HasComponent(GameStateComponentsLookup.ShowingAd); }
        set {
            // Assigning the current value is ignored, so repeated true or false writes are
            // harmless.
            if (value != isShowingAd) {
                var index = GameStateComponentsLookup.ShowingAd;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : showingAdComponent;

                    AddComponent(index, component);
                } else {
                    // Reached only while the flag is set, so RemoveComponent always has a
                    // component to take off.
                    RemoveComponent(index);
                }
            }
        }
    }
}
