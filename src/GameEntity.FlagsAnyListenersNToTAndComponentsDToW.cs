public sealed partial class GameEntity {

    /// <summary>
    /// Static, so a single AdBoostComponent serves every GameEntity. The flag setters in this file,
    /// such as isDestroyed, fall back to a shared instance like this when the component pool is
    /// empty.
    /// </summary>
    static readonly AdBoostComponent adBoostComponent = new AdBoostComponent();
    /// <summary>
    /// Created once when GameEntity's static fields are initialized. Nothing in this instance is
    /// set per entity anywhere in this file.
    /// </summary>
    static readonly AdUpgradeComponent adUpgradeComponent = new AdUpgradeComponent();
    static readonly AdUpgradeCooldownComponent adUpgradeCooldownComponent = new AdUpgradeCooldownComponent();
    static readonly AdUpgradeExpirationComponent adUpgradeExpirationComponent = new AdUpgradeExpirationComponent();
    /// <summary>
    /// Because the instance is shared, any state written to it would be seen by every entity that
    /// holds it at the same time.
    /// </summary>
    static readonly AdUpgradePurchaseComponent adUpgradePurchaseComponent = new AdUpgradePurchaseComponent();
    static readonly AppCanvasComponent appCanvasComponent = new AppCanvasComponent();
    static readonly AudioMutedComponent audioMutedComponent = new AudioMutedComponent();
    /// <summary>
    /// Static readonly fixes the reference only. The AutomatedComponent object it points to can
    /// still sit on many entities at once.
    /// </summary>
    static readonly AutomatedComponent automatedComponent = new AutomatedComponent();
    static readonly BeltParentComponent beltParentComponent = new BeltParentComponent();
    /// <summary>
    /// Last of the shared instances declared at the top. Each one is allocated once, however many
    /// entities exist.
    /// </summary>
    static readonly CostReductionComponent costReductionComponent = new CostReductionComponent();

    /// <summary>
    /// Takes one listener out of the AnyNodeListener list. The component must already be on the
    /// entity, because the anyNodeListener getter is read first. With the default, removing the
    /// last listener removes the whole component; otherwise the list, possibly empty, goes back
    /// through Replace so anything watching this index sees the change.
    /// </summary>
    public void RemoveAnyNodeListener(IAnyNodeListener value, bool removeComponentWhenEmpty = true) {
        // This is the component's own list instance, so the Remove below edits it in place before
        // any Replace happens.
        var list = anyNodeListener.value;
        // List.Remove drops only the first equal entry and returns false when nothing matched.
        // That result is ignored, so the Replace below still runs even if value was never
        // registered.
        list.Remove(value);
        // Example: list [a, b]. Removing a leaves [b] and takes the Replace branch. Removing b
        // next leaves [] and, with the default true, removes the component, so hasAnyNodeListener
        // becomes false.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyNodeListener();
        } else {
            // Replace builds a new component that holds the same list. This counts as a change
            // even when the contents are unchanged.
            ReplaceAnyNodeListener(list);
        }
    }

    /// <summary>
    /// Casts the stored component for this index. Entitas throws when the entity lacks the
    /// component, so check hasAnyNodeRemovedListener first.
    /// </summary>
    public AnyNodeRemovedListenerComponent anyNodeRemovedListener { get { return (AnyNodeRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyNodeRemovedListener); } }
    /// <summary>
    /// The index comes from GameComponentsLookup, so every accessor for this component uses the
    /// same slot.
    /// </summary>
    public bool hasAnyNodeRemovedListener { get { return HasComponent(GameComponentsLookup.AnyNodeRemovedListener); } }

    /// <summary>
    /// Fails if the component is already present, because AddComponent rejects a second component
    /// at one index; use Replace when unsure. The list is stored as given, so the caller and the
    /// entity share that list object afterwards.
    /// </summary>
    public void AddAnyNodeRemovedListener(System.Collections.Generic.List<IAnyNodeRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyNodeRemovedListener;
        // CreateComponent returns a pooled instance when one is free and otherwise builds a new
        // one. A pooled instance may still hold an old list until the next line overwrites it.
        var component = (AnyNodeRemovedListenerComponent)CreateComponent(index, typeof(AnyNodeRemovedListenerComponent));
        // Set before AddComponent, so anything that reacts to the add already sees the new list.
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the component if it is missing or swaps it in if it is present. The previous instance
    /// goes back to the pool.
    /// </summary>
    public void ReplaceAnyNodeRemovedListener(System.Collections.Generic.List<IAnyNodeRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyNodeRemovedListener;
        var component = (AnyNodeRemovedListenerComponent)CreateComponent(index, typeof(AnyNodeRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops all listeners at once and returns the component to its pool. Entitas throws if the
    /// entity does not have the component.
    /// </summary>
    public void RemoveAnyNodeRemovedListener() {
        RemoveComponent(GameComponentsLookup.AnyNodeRemovedListener);
    }

    /// <summary>
    /// Registers one listener and creates the list on the first call. Going through Replace rather
    /// than Add covers both the first call and later ones, since ReplaceComponent adds the
    /// component when it is absent.
    /// </summary>
    public void AddAnyNodeRemovedListener(IAnyNodeRemovedListener value) {
        var list = hasAnyNodeRemovedListener
            ? anyNodeRemovedListener.value
            : new System.Collections.Generic.List<IAnyNodeRemovedListener>();
        // There is no duplicate check. Adding the same listener twice stores it twice, and a
        // single Remove takes out only one copy.
        list.Add(value);
        ReplaceAnyNodeRemovedListener(list);
    }

    /// <summary>
    /// Same removal rules as RemoveAnyNodeListener above. Calling it when no listener component
    /// exists throws at the getter on the next line.
    /// </summary>
    public void RemoveAnyNodeRemovedListener(IAnyNodeRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyNodeRemovedListener.value;
        list.Remove(value);
        // With removeComponentWhenEmpty false, an empty list stays attached and
        // hasAnyNodeRemovedListener keeps returning true.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyNodeRemovedListener();
        } else {
            ReplaceAnyNodeRemovedListener(list);
        }
    }

    /// <summary>
    /// Valid only while hasAnyOpenShopListener is true; otherwise GetComponent throws before the
    /// cast is reached.
    /// </summary>
    public AnyOpenShopListenerComponent anyOpenShopListener { get { return (AnyOpenShopListenerComponent)GetComponent(GameComponentsLookup.AnyOpenShopListener); } }
    public bool hasAnyOpenShopListener { get { return HasComponent(GameComponentsLookup.AnyOpenShopListener); } }

    /// <summary>
    /// First-time attach of a whole list. A second call without a Remove in between throws.
    /// </summary>
    public void AddAnyOpenShopListener(System.Collections.Generic.List<IAnyOpenShopListener> newValue) {
        var index = GameComponentsLookup.AnyOpenShopListener;
        // When the pool for this index is empty, CreateComponent instantiates the type passed
        // here. Otherwise it pops a reused instance and ignores the type.
        var component = (AnyOpenShopListenerComponent)CreateComponent(index, typeof(AnyOpenShopListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a different list removes the old list from the entity. Listeners that were
    /// only in the old list can no longer be reached through it.
    /// </summary>
    public void ReplaceAnyOpenShopListener(System.Collections.Generic.List<IAnyOpenShopListener> newValue) {
        var index = GameComponentsLookup.AnyOpenShopListener;
        var component = (AnyOpenShopListenerComponent)CreateComponent(index, typeof(AnyOpenShopListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyOpenShopListener() {
        RemoveComponent(GameComponentsLookup.AnyOpenShopListener);
    }

    /// <summary>
    /// When the component exists, its list is extended in place. When it does not, a fresh empty
    /// list is made, so the first listener ends up as the only entry.
    /// </summary>
    public void AddAnyOpenShopListener(IAnyOpenShopListener value) {
        var list = hasAnyOpenShopListener
            ? anyOpenShopListener.value
            : new System.Collections.Generic.List<IAnyOpenShopListener>();
        list.Add(value);
        // This Replace is what makes the addition visible as a component change. The in-place
        // List.Add alone raises no event.
        ReplaceAnyOpenShopListener(list);
    }

    /// <summary>
    /// The list is read, edited, and then either removed or replaced, all within one call, and
    /// always in that order.
    /// </summary>
    public void RemoveAnyOpenShopListener(IAnyOpenShopListener value, bool removeComponentWhenEmpty = true) {
        var list = anyOpenShopListener.value;
        list.Remove(value);
        // Both conditions must hold for removal. A count of zero is not enough when the caller
        // passes false.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyOpenShopListener();
        } else {
            ReplaceAnyOpenShopListener(list);
        }
    }

    /// <summary>
    /// Reads the listener component at the AnyOpenShopTypeListener index; throws when it is absent.
    /// </summary>
    public AnyOpenShopTypeListenerComponent anyOpenShopTypeListener { get { return (AnyOpenShopTypeListenerComponent)GetComponent(GameComponentsLookup.AnyOpenShopTypeListener); } }
    public bool hasAnyOpenShopTypeListener { get { return HasComponent(GameComponentsLookup.AnyOpenShopTypeListener); } }

    /// <summary>
    /// Keeps newValue by reference. Later edits the caller makes to that list change the entity's
    /// listeners without raising any event.
    /// </summary>
    public void AddAnyOpenShopTypeListener(System.Collections.Generic.List<IAnyOpenShopTypeListener> newValue) {
        var index = GameComponentsLookup.AnyOpenShopTypeListener;
        var component = (AnyOpenShopTypeListenerComponent)CreateComponent(index, typeof(AnyOpenShopTypeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Unlike the Add overload above, this works whether or not the component is already present.
    /// </summary>
    public void ReplaceAnyOpenShopTypeListener(System.Collections.Generic.List<IAnyOpenShopTypeListener> newValue) {
        var index = GameComponentsLookup.AnyOpenShopTypeListener;
        var component = (AnyOpenShopTypeListenerComponent)CreateComponent(index, typeof(AnyOpenShopTypeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears all listeners in one step instead of removing them one at a time.
    /// </summary>
    public void RemoveAnyOpenShopTypeListener() {
        RemoveComponent(GameComponentsLookup.AnyOpenShopTypeListener);
    }

    /// <summary>
    /// Example: no component yet, add x, and the list [x] is attached through Replace. Add y, and
    /// the same list becomes [x, y] and is replaced again.
    /// </summary>
    public void AddAnyOpenShopTypeListener(IAnyOpenShopTypeListener value) {
        var list = hasAnyOpenShopTypeListener
            ? anyOpenShopTypeListener.value
            : new System.Collections.Generic.List<IAnyOpenShopTypeListener>();
        list.Add(value);
        ReplaceAnyOpenShopTypeListener(list);
    }

    /// <summary>
    /// Passing a listener that was never added leaves the list unchanged but still replaces the
    /// component. If the list was already empty and the flag is true, it removes the component
    /// instead.
    /// </summary>
    public void RemoveAnyOpenShopTypeListener(IAnyOpenShopTypeListener value, bool removeComponentWhenEmpty = true) {
        var list = anyOpenShopTypeListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyOpenShopTypeListener();
        } else {
            ReplaceAnyOpenShopTypeListener(list);
        }
    }

    /// <summary>
    /// Typed shortcut for GetComponent at this index. Call hasAnyPrestigeCostListener first when
    /// the component may be missing.
    /// </summary>
    public AnyPrestigeCostListenerComponent anyPrestigeCostListener { get { return (AnyPrestigeCostListenerComponent)GetComponent(GameComponentsLookup.AnyPrestigeCostListener); } }
    public bool hasAnyPrestigeCostListener { get { return HasComponent(GameComponentsLookup.AnyPrestigeCostListener); } }

    /// <summary>
    /// Needs an entity that does not have this component yet and, under Entitas rules, is still
    /// enabled.
    /// </summary>
    public void AddAnyPrestigeCostListener(System.Collections.Generic.List<IAnyPrestigeCostListener> newValue) {
        var index = GameComponentsLookup.AnyPrestigeCostListener;
        var component = (AnyPrestigeCostListenerComponent)CreateComponent(index, typeof(AnyPrestigeCostListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The component object is new or pooled on every call, so even replacing with the same list
    /// raises a replace event for this index.
    /// </summary>
    public void ReplaceAnyPrestigeCostListener(System.Collections.Generic.List<IAnyPrestigeCostListener> newValue) {
        var index = GameComponentsLookup.AnyPrestigeCostListener;
        var component = (AnyPrestigeCostListenerComponent)CreateComponent(index, typeof(AnyPrestigeCostListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the whole listener list from the entity. A later AddAnyPrestigeCostListener(value)
    /// call then starts a new list.
    /// </summary>
    public void RemoveAnyPrestigeCostListener() {
        RemoveComponent(GameComponentsLookup.AnyPrestigeCostListener);
    }

    /// <summary>
    /// The ternary picks either the stored list or a new one. In both cases the list object edited
    /// here is the one that ends up attached.
    /// </summary>
    public void AddAnyPrestigeCostListener(IAnyPrestigeCostListener value) {
        var list = hasAnyPrestigeCostListener
            ? anyPrestigeCostListener.value
            : new System.Collections.Generic.List<IAnyPrestigeCostListener>();
        list.Add(value);
        ReplaceAnyPrestigeCostListener(list);
    }

    /// <summary>
    /// Throws if the entity has no AnyPrestigeCostListener component, because the getter is read
    /// before anything else.
    /// </summary>
    public void RemoveAnyPrestigeCostListener(IAnyPrestigeCostListener value, bool removeComponentWhenEmpty = true) {
        var list = anyPrestigeCostListener.value;
        list.Remove(value);
        // Example: list [p]. Removing p gives count 0, and the component is removed. Passing false
        // instead replaces the component, which then holds [].
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyPrestigeCostListener();
        } else {
            ReplaceAnyPrestigeCostListener(list);
        }
    }

    /// <summary>
    /// The cast result exposes value, the listener list that the two single-listener methods below
    /// read and edit.
    /// </summary>
    public AnyPrestigeInvestorEffectListenerComponent anyPrestigeInvestorEffectListener { get { return (AnyPrestigeInvestorEffectListenerComponent)GetComponent(GameComponentsLookup.AnyPrestigeInvestorEffectListener); } }
    public bool hasAnyPrestigeInvestorEffectListener { get { return HasComponent(GameComponentsLookup.AnyPrestigeInvestorEffectListener); } }

    /// <summary>
    /// Attaches a full list in one go, for callers that build the list themselves.
    /// </summary>
    public void AddAnyPrestigeInvestorEffectListener(System.Collections.Generic.List<IAnyPrestigeInvestorEffectListener> newValue) {
        var index = GameComponentsLookup.AnyPrestigeInvestorEffectListener;
        var component = (AnyPrestigeInvestorEffectListenerComponent)CreateComponent(index, typeof(AnyPrestigeInvestorEffectListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent adds when the component is missing, so this also acts as an add that does
    /// not throw when one is already present.
    /// </summary>
    public void ReplaceAnyPrestigeInvestorEffectListener(System.Collections.Generic.List<IAnyPrestigeInvestorEffectListener> newValue) {
        var index = GameComponentsLookup.AnyPrestigeInvestorEffectListener;
        var component = (AnyPrestigeInvestorEffectListenerComponent)CreateComponent(index, typeof(AnyPrestigeInvestorEffectListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyPrestigeInvestorEffectListener() {
        RemoveComponent(GameComponentsLookup.AnyPrestigeInvestorEffectListener);
    }

    /// <summary>
    /// Each call appends to the end, so the list keeps listeners in the order they were registered.
    /// </summary>
    public void AddAnyPrestigeInvestorEffectListener(IAnyPrestigeInvestorEffectListener value) {
        var list = hasAnyPrestigeInvestorEffectListener
            ? anyPrestigeInvestorEffectListener.value
            : new System.Collections.Generic.List<IAnyPrestigeInvestorEffectListener>();
        list.Add(value);
        ReplaceAnyPrestigeInvestorEffectListener(list);
    }

    /// <summary>
    /// The bool parameter defaults to true, so a plain call detaches the component once the last
    /// listener is gone.
    /// </summary>
    public void RemoveAnyPrestigeInvestorEffectListener(IAnyPrestigeInvestorEffectListener value, bool removeComponentWhenEmpty = true) {
        var list = anyPrestigeInvestorEffectListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyPrestigeInvestorEffectListener();
        } else {
            ReplaceAnyPrestigeInvestorEffectListener(list);
        }
    }

    /// <summary>
    /// Throws through GetComponent when the component is missing; null is never returned here.
    /// </summary>
    public AnyPrestigePanelOpenListenerComponent anyPrestigePanelOpenListener { get { return (AnyPrestigePanelOpenListenerComponent)GetComponent(GameComponentsLookup.AnyPrestigePanelOpenListener); } }
    public bool hasAnyPrestigePanelOpenListener { get { return HasComponent(GameComponentsLookup.AnyPrestigePanelOpenListener); } }

    /// <summary>
    /// Sets the list field on a fresh or pooled component and then attaches it. The entity must not
    /// already have one.
    /// </summary>
    public void AddAnyPrestigePanelOpenListener(System.Collections.Generic.List<IAnyPrestigePanelOpenListener> newValue) {
        var index = GameComponentsLookup.AnyPrestigePanelOpenListener;
        var component = (AnyPrestigePanelOpenListenerComponent)CreateComponent(index, typeof(AnyPrestigePanelOpenListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Any listener kept only in the replaced list can no longer be reached from this entity.
    /// </summary>
    public void ReplaceAnyPrestigePanelOpenListener(System.Collections.Generic.List<IAnyPrestigePanelOpenListener> newValue) {
        var index = GameComponentsLookup.AnyPrestigePanelOpenListener;
        var component = (AnyPrestigePanelOpenListenerComponent)CreateComponent(index, typeof(AnyPrestigePanelOpenListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas raises a removal for this index, so groups that require this component drop the
    /// entity.
    /// </summary>
    public void RemoveAnyPrestigePanelOpenListener() {
        RemoveComponent(GameComponentsLookup.AnyPrestigePanelOpenListener);
    }

    /// <summary>
    /// On the first call hasAnyPrestigePanelOpenListener is false, so a new list is built with one
    /// entry and attached through Replace.
    /// </summary>
    public void AddAnyPrestigePanelOpenListener(IAnyPrestigePanelOpenListener value) {
        var list = hasAnyPrestigePanelOpenListener
            ? anyPrestigePanelOpenListener.value
            : new System.Collections.Generic.List<IAnyPrestigePanelOpenListener>();
        list.Add(value);
        ReplaceAnyPrestigePanelOpenListener(list);
    }

    /// <summary>
    /// Matching uses the listener type's Equals, because List.Remove compares entries with the
    /// default equality comparer.
    /// </summary>
    public void RemoveAnyPrestigePanelOpenListener(IAnyPrestigePanelOpenListener value, bool removeComponentWhenEmpty = true) {
        var list = anyPrestigePanelOpenListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyPrestigePanelOpenListener();
        } else {
            ReplaceAnyPrestigePanelOpenListener(list);
        }
    }

    /// <summary>
    /// Returns the component holding listeners for this index. Check the has-property below before
    /// reading it.
    /// </summary>
    public AnyPrestigePanelOpenRemovedListenerComponent anyPrestigePanelOpenRemovedListener { get { return (AnyPrestigePanelOpenRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyPrestigePanelOpenRemovedListener); } }
    public bool hasAnyPrestigePanelOpenRemovedListener { get { return HasComponent(GameComponentsLookup.AnyPrestigePanelOpenRemovedListener); } }

    /// <summary>
    /// newValue may be any list, even an empty one. An empty list still counts as the component
    /// being present.
    /// </summary>
    public void AddAnyPrestigePanelOpenRemovedListener(System.Collections.Generic.List<IAnyPrestigePanelOpenRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyPrestigePanelOpenRemovedListener;
        var component = (AnyPrestigePanelOpenRemovedListenerComponent)CreateComponent(index, typeof(AnyPrestigePanelOpenRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writes value before ReplaceComponent, so the replaced event already carries the new list.
    /// </summary>
    public void ReplaceAnyPrestigePanelOpenRemovedListener(System.Collections.Generic.List<IAnyPrestigePanelOpenRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyPrestigePanelOpenRemovedListener;
        var component = (AnyPrestigePanelOpenRemovedListenerComponent)CreateComponent(index, typeof(AnyPrestigePanelOpenRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when the entity does not have this component.
    /// </summary>
    public void RemoveAnyPrestigePanelOpenRemovedListener() {
        RemoveComponent(GameComponentsLookup.AnyPrestigePanelOpenRemovedListener);
    }

    /// <summary>
    /// Appends in place like the other single-listener Add methods. The same list instance is kept
    /// from call to call.
    /// </summary>
    public void AddAnyPrestigePanelOpenRemovedListener(IAnyPrestigePanelOpenRemovedListener value) {
        var list = hasAnyPrestigePanelOpenRemovedListener
            ? anyPrestigePanelOpenRemovedListener.value
            : new System.Collections.Generic.List<IAnyPrestigePanelOpenRemovedListener>();
        list.Add(value);
        ReplaceAnyPrestigePanelOpenRemovedListener(list);
    }

    /// <summary>
    /// Reads, edits, then decides. After this call either the component is gone or it holds the
    /// shortened list.
    /// </summary>
    public void RemoveAnyPrestigePanelOpenRemovedListener(IAnyPrestigePanelOpenRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyPrestigePanelOpenRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyPrestigePanelOpenRemovedListener();
        } else {
            ReplaceAnyPrestigePanelOpenRemovedListener(list);
        }
    }

    /// <summary>
    /// Direct read. The value list on the returned component is the live list, not a snapshot.
    /// </summary>
    public AnyPrestigeResetListenerComponent anyPrestigeResetListener { get { return (AnyPrestigeResetListenerComponent)GetComponent(GameComponentsLookup.AnyPrestigeResetListener); } }
    public bool hasAnyPrestigeResetListener { get { return HasComponent(GameComponentsLookup.AnyPrestigeResetListener); } }

    /// <summary>
    /// A second add without a removal in between throws. Replace is the path that accepts an
    /// existing component.
    /// </summary>
    public void AddAnyPrestigeResetListener(System.Collections.Generic.List<IAnyPrestigeResetListener> newValue) {
        var index = GameComponentsLookup.AnyPrestigeResetListener;
        var component = (AnyPrestigeResetListenerComponent)CreateComponent(index, typeof(AnyPrestigeResetListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both single-listener methods below also use this call to publish their edits.
    /// </summary>
    public void ReplaceAnyPrestigeResetListener(System.Collections.Generic.List<IAnyPrestigeResetListener> newValue) {
        var index = GameComponentsLookup.AnyPrestigeResetListener;
        var component = (AnyPrestigeResetListenerComponent)CreateComponent(index, typeof(AnyPrestigeResetListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all listeners at once, however many were added.
    /// </summary>
    public void RemoveAnyPrestigeResetListener() {
        RemoveComponent(GameComponentsLookup.AnyPrestigeResetListener);
    }

    /// <summary>
    /// Example: list [r1]. Adding r2 gives [r1, r2] in the same list object, and then the component
    /// is replaced.
    /// </summary>
    public void AddAnyPrestigeResetListener(IAnyPrestigeResetListener value) {
        var list = hasAnyPrestigeResetListener
            ? anyPrestigeResetListener.value
            : new System.Collections.Generic.List<IAnyPrestigeResetListener>();
        list.Add(value);
        ReplaceAnyPrestigeResetListener(list);
    }

    /// <summary>
    /// Passing false keeps the component attached even after the last listener is gone.
    /// </summary>
    public void RemoveAnyPrestigeResetListener(IAnyPrestigeResetListener value, bool removeComponentWhenEmpty = true) {
        var list = anyPrestigeResetListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyPrestigeResetListener();
        } else {
            ReplaceAnyPrestigeResetListener(list);
        }
    }

    /// <summary>
    /// Component getter by index; the entity must already have this component.
    /// </summary>
    public AnyShopDiscountListenerComponent anyShopDiscountListener { get { return (AnyShopDiscountListenerComponent)GetComponent(GameComponentsLookup.AnyShopDiscountListener); } }
    public bool hasAnyShopDiscountListener { get { return HasComponent(GameComponentsLookup.AnyShopDiscountListener); } }

    /// <summary>
    /// Attaching fails when the entity is not enabled or already has the component.
    /// </summary>
    public void AddAnyShopDiscountListener(System.Collections.Generic.List<IAnyShopDiscountListener> newValue) {
        var index = GameComponentsLookup.AnyShopDiscountListener;
        var component = (AnyShopDiscountListenerComponent)CreateComponent(index, typeof(AnyShopDiscountListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// When the component exists, the old instance goes back to the pool after the new one takes
    /// its place.
    /// </summary>
    public void ReplaceAnyShopDiscountListener(System.Collections.Generic.List<IAnyShopDiscountListener> newValue) {
        var index = GameComponentsLookup.AnyShopDiscountListener;
        var component = (AnyShopDiscountListenerComponent)CreateComponent(index, typeof(AnyShopDiscountListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyShopDiscountListener() {
        RemoveComponent(GameComponentsLookup.AnyShopDiscountListener);
    }

    /// <summary>
    /// Reuses the attached list if there is one, so earlier listeners are kept.
    /// </summary>
    public void AddAnyShopDiscountListener(IAnyShopDiscountListener value) {
        var list = hasAnyShopDiscountListener
            ? anyShopDiscountListener.value
            : new System.Collections.Generic.List<IAnyShopDiscountListener>();
        list.Add(value);
        ReplaceAnyShopDiscountListener(list);
    }

    /// <summary>
    /// Removing an absent listener still ends in a Replace, or in a Remove if the list is already
    /// empty, so the call still raises an event for this index.
    /// </summary>
    public void RemoveAnyShopDiscountListener(IAnyShopDiscountListener value, bool removeComponentWhenEmpty = true) {
        var list = anyShopDiscountListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyShopDiscountListener();
        } else {
            ReplaceAnyShopDiscountListener(list);
        }
    }

    /// <summary>
    /// Returns the stored listener component. The has-property says whether this read is allowed.
    /// </summary>
    public AnyShopDiscountRemovedListenerComponent anyShopDiscountRemovedListener { get { return (AnyShopDiscountRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyShopDiscountRemovedListener); } }
    public bool hasAnyShopDiscountRemovedListener { get { return HasComponent(GameComponentsLookup.AnyShopDiscountRemovedListener); } }

    /// <summary>
    /// The given list becomes the component's value directly.
    /// </summary>
    public void AddAnyShopDiscountRemovedListener(System.Collections.Generic.List<IAnyShopDiscountRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyShopDiscountRemovedListener;
        var component = (AnyShopDiscountRemovedListenerComponent)CreateComponent(index, typeof(AnyShopDiscountRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this instead of Add when it is not known whether the component is present.
    /// </summary>
    public void ReplaceAnyShopDiscountRemovedListener(System.Collections.Generic.List<IAnyShopDiscountRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyShopDiscountRemovedListener;
        var component = (AnyShopDiscountRemovedListenerComponent)CreateComponent(index, typeof(AnyShopDiscountRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the whole list from the entity in one call.
    /// </summary>
    public void RemoveAnyShopDiscountRemovedListener() {
        RemoveComponent(GameComponentsLookup.AnyShopDiscountRemovedListener);
    }

    /// <summary>
    /// The list is created only when the first listener arrives, so an entity that never registers
    /// one carries no component at this index.
    /// </summary>
    public void AddAnyShopDiscountRemovedListener(IAnyShopDiscountRemovedListener value) {
        var list = hasAnyShopDiscountRemovedListener
            ? anyShopDiscountRemovedListener.value
            : new System.Collections.Generic.List<IAnyShopDiscountRemovedListener>();
        list.Add(value);
        ReplaceAnyShopDiscountRemovedListener(list);
    }

    /// <summary>
    /// Example with false: list [d]. Removing d replaces the component with [], and
    /// hasAnyShopDiscountRemovedListener stays true.
    /// </summary>
    public void RemoveAnyShopDiscountRemovedListener(IAnyShopDiscountRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyShopDiscountRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyShopDiscountRemovedListener();
        } else {
            ReplaceAnyShopDiscountRemovedListener(list);
        }
    }

    /// <summary>
    /// Getter for the listener-list component at the AnyShowingInterstitialListener index; throws
    /// when the entity does not have it.
    /// </summary>
    public AnyShowingInterstitialListenerComponent anyShowingInterstitialListener { get { return (AnyShowingInterstitialListenerComponent)GetComponent(GameComponentsLookup.AnyShowingInterstitialListener); } }
    public bool hasAnyShowingInterstitialListener { get { return HasComponent(GameComponentsLookup.AnyShowingInterstitialListener); } }

    /// <summary>
    /// The component's field is filled before the entity learns of it, so observers of the add
    /// never see an unset list.
    /// </summary>
    public void AddAnyShowingInterstitialListener(System.Collections.Generic.List<IAnyShowingInterstitialListener> newValue) {
        var index = GameComponentsLookup.AnyShowingInterstitialListener;
        var component = (AnyShowingInterstitialListenerComponent)CreateComponent(index, typeof(AnyShowingInterstitialListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component carrying newValue. An entity holds exactly one component per index,
    /// so the old one leaves.
    /// </summary>
    public void ReplaceAnyShowingInterstitialListener(System.Collections.Generic.List<IAnyShowingInterstitialListener> newValue) {
        var index = GameComponentsLookup.AnyShowingInterstitialListener;
        var component = (AnyShowingInterstitialListenerComponent)CreateComponent(index, typeof(AnyShowingInterstitialListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The removal fires for this index whether the list was empty or not.
    /// </summary>
    public void RemoveAnyShowingInterstitialListener() {
        RemoveComponent(GameComponentsLookup.AnyShowingInterstitialListener);
    }

    /// <summary>
    /// Appends value and publishes the list again through Replace. Calling it twice with the same
    /// listener leaves two entries.
    /// </summary>
    public void AddAnyShowingInterstitialListener(IAnyShowingInterstitialListener value) {
        var list = hasAnyShowingInterstitialListener
            ? anyShowingInterstitialListener.value
            : new System.Collections.Generic.List<IAnyShowingInterstitialListener>();
        list.Add(value);
        ReplaceAnyShowingInterstitialListener(list);
    }

    /// <summary>
    /// A listener component must already be attached; otherwise the first line throws.
    /// </summary>
    public void RemoveAnyShowingInterstitialListener(IAnyShowingInterstitialListener value, bool removeComponentWhenEmpty = true) {
        var list = anyShowingInterstitialListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyShowingInterstitialListener();
        } else {
            ReplaceAnyShowingInterstitialListener(list);
        }
    }

    /// <summary>
    /// Throws if the component is absent; see hasAnyShowingInterstitialRemovedListener.
    /// </summary>
    public AnyShowingInterstitialRemovedListenerComponent anyShowingInterstitialRemovedListener { get { return (AnyShowingInterstitialRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyShowingInterstitialRemovedListener); } }
    public bool hasAnyShowingInterstitialRemovedListener { get { return HasComponent(GameComponentsLookup.AnyShowingInterstitialRemovedListener); } }

    /// <summary>
    /// Use once per entity. After that, change the list through Replace or through the
    /// single-listener methods.
    /// </summary>
    public void AddAnyShowingInterstitialRemovedListener(System.Collections.Generic.List<IAnyShowingInterstitialRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyShowingInterstitialRemovedListener;
        var component = (AnyShowingInterstitialRemovedListenerComponent)CreateComponent(index, typeof(AnyShowingInterstitialRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a list that lacks some listeners unregisters all of them at once.
    /// </summary>
    public void ReplaceAnyShowingInterstitialRemovedListener(System.Collections.Generic.List<IAnyShowingInterstitialRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyShowingInterstitialRemovedListener;
        var component = (AnyShowingInterstitialRemovedListenerComponent)CreateComponent(index, typeof(AnyShowingInterstitialRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After this, the single-listener Remove throws until a listener is added again.
    /// </summary>
    public void RemoveAnyShowingInterstitialRemovedListener() {
        RemoveComponent(GameComponentsLookup.AnyShowingInterstitialRemovedListener);
    }

    /// <summary>
    /// A new list is created only when the has-check is false, so repeated adds keep the listeners
    /// added earlier.
    /// </summary>
    public void AddAnyShowingInterstitialRemovedListener(IAnyShowingInterstitialRemovedListener value) {
        var list = hasAnyShowingInterstitialRemovedListener
            ? anyShowingInterstitialRemovedListener.value
            : new System.Collections.Generic.List<IAnyShowingInterstitialRemovedListener>();
        list.Add(value);
        ReplaceAnyShowingInterstitialRemovedListener(list);
    }

    /// <summary>
    /// Duplicates are removed one per call, since List.Remove stops at the first match.
    /// </summary>
    public void RemoveAnyShowingInterstitialRemovedListener(IAnyShowingInterstitialRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyShowingInterstitialRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyShowingInterstitialRemovedListener();
        } else {
            ReplaceAnyShowingInterstitialRemovedListener(list);
        }
    }

    /// <summary>
    /// Reads the listener component. Its value field is the list that the single-listener methods
    /// edit.
    /// </summary>
    public AnySpawnCurrencyRewardListenerComponent anySpawnCurrencyRewardListener { get { return (AnySpawnCurrencyRewardListenerComponent)GetComponent(GameComponentsLookup.AnySpawnCurrencyRewardListener); } }
    public bool hasAnySpawnCurrencyRewardListener { get { return HasComponent(GameComponentsLookup.AnySpawnCurrencyRewardListener); } }

    /// <summary>
    /// Fails when this entity already has the listener component.
    /// </summary>
    public void AddAnySpawnCurrencyRewardListener(System.Collections.Generic.List<IAnySpawnCurrencyRewardListener> newValue) {
        var index = GameComponentsLookup.AnySpawnCurrencyRewardListener;
        var component = (AnySpawnCurrencyRewardListenerComponent)CreateComponent(index, typeof(AnySpawnCurrencyRewardListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The list passed in replaces the previous value as a whole; nothing is merged.
    /// </summary>
    public void ReplaceAnySpawnCurrencyRewardListener(System.Collections.Generic.List<IAnySpawnCurrencyRewardListener> newValue) {
        var index = GameComponentsLookup.AnySpawnCurrencyRewardListener;
        var component = (AnySpawnCurrencyRewardListenerComponent)CreateComponent(index, typeof(AnySpawnCurrencyRewardListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the listener list and returns the component to the pool.
    /// </summary>
    public void RemoveAnySpawnCurrencyRewardListener() {
        RemoveComponent(GameComponentsLookup.AnySpawnCurrencyRewardListener);
    }

    /// <summary>
    /// Two ordered steps: append first, then Replace, so the event is raised after the list already
    /// contains value.
    /// </summary>
    public void AddAnySpawnCurrencyRewardListener(IAnySpawnCurrencyRewardListener value) {
        var list = hasAnySpawnCurrencyRewardListener
            ? anySpawnCurrencyRewardListener.value
            : new System.Collections.Generic.List<IAnySpawnCurrencyRewardListener>();
        list.Add(value);
        ReplaceAnySpawnCurrencyRewardListener(list);
    }

    /// <summary>
    /// Count is checked after the Remove, so it reflects the list with value already taken out.
    /// </summary>
    public void RemoveAnySpawnCurrencyRewardListener(IAnySpawnCurrencyRewardListener value, bool removeComponentWhenEmpty = true) {
        var list = anySpawnCurrencyRewardListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnySpawnCurrencyRewardListener();
        } else {
            ReplaceAnySpawnCurrencyRewardListener(list);
        }
    }

    /// <summary>
    /// Live component read. Changes to its list are visible at once to anyone holding the same
    /// list.
    /// </summary>
    public AnyTimeWarpOfferListenerComponent anyTimeWarpOfferListener { get { return (AnyTimeWarpOfferListenerComponent)GetComponent(GameComponentsLookup.AnyTimeWarpOfferListener); } }
    public bool hasAnyTimeWarpOfferListener { get { return HasComponent(GameComponentsLookup.AnyTimeWarpOfferListener); } }

    /// <summary>
    /// Attaches newValue as the listener list; throws if one is already attached.
    /// </summary>
    public void AddAnyTimeWarpOfferListener(System.Collections.Generic.List<IAnyTimeWarpOfferListener> newValue) {
        var index = GameComponentsLookup.AnyTimeWarpOfferListener;
        var component = (AnyTimeWarpOfferListenerComponent)CreateComponent(index, typeof(AnyTimeWarpOfferListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps in one call, because ReplaceComponent adds when the index is empty.
    /// </summary>
    public void ReplaceAnyTimeWarpOfferListener(System.Collections.Generic.List<IAnyTimeWarpOfferListener> newValue) {
        var index = GameComponentsLookup.AnyTimeWarpOfferListener;
        var component = (AnyTimeWarpOfferListenerComponent)CreateComponent(index, typeof(AnyTimeWarpOfferListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on an entity that lacks this component.
    /// </summary>
    public void RemoveAnyTimeWarpOfferListener() {
        RemoveComponent(GameComponentsLookup.AnyTimeWarpOfferListener);
    }

    /// <summary>
    /// Example: the list is [t1, t1]. Adding t1 again gives [t1, t1, t1]; nothing here prevents
    /// repeats.
    /// </summary>
    public void AddAnyTimeWarpOfferListener(IAnyTimeWarpOfferListener value) {
        var list = hasAnyTimeWarpOfferListener
            ? anyTimeWarpOfferListener.value
            : new System.Collections.Generic.List<IAnyTimeWarpOfferListener>();
        list.Add(value);
        ReplaceAnyTimeWarpOfferListener(list);
    }

    /// <summary>
    /// The default true means the last removal takes the component off entirely.
    /// </summary>
    public void RemoveAnyTimeWarpOfferListener(IAnyTimeWarpOfferListener value, bool removeComponentWhenEmpty = true) {
        var list = anyTimeWarpOfferListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyTimeWarpOfferListener();
        } else {
            ReplaceAnyTimeWarpOfferListener(list);
        }
    }

    /// <summary>
    /// Getter for the AnyTimeWarpOfferRemovedListener component. Check the has-property on the next
    /// line before calling it.
    /// </summary>
    public AnyTimeWarpOfferRemovedListenerComponent anyTimeWarpOfferRemovedListener { get { return (AnyTimeWarpOfferRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyTimeWarpOfferRemovedListener); } }
    public bool hasAnyTimeWarpOfferRemovedListener { get { return HasComponent(GameComponentsLookup.AnyTimeWarpOfferRemovedListener); } }

    /// <summary>
    /// Attaches the first listener list. Adding again while one is present throws.
    /// </summary>
    public void AddAnyTimeWarpOfferRemovedListener(System.Collections.Generic.List<IAnyTimeWarpOfferRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyTimeWarpOfferRemovedListener;
        var component = (AnyTimeWarpOfferRemovedListenerComponent)CreateComponent(index, typeof(AnyTimeWarpOfferRemovedListenerComponent));
        // newValue is kept by reference in the component, so edits the caller makes to that list
        // later show up on the entity.
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Writes Day and Collected together, so a pooled instance never keeps a leftover value in
    /// either field.
    /// </summary>
    public void AddDailyRewardDay(int newDay, bool newCollected) {
        var index = GameComponentsLookup.DailyRewardDay;
        var component = (DailyRewardDayComponent)CreateComponent(index, typeof(DailyRewardDayComponent));
        component.Day = newDay;
        component.Collected = newCollected;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace also needs both values. To change only Collected, pass the Day that is currently
    /// stored along with it.
    /// </summary>
    public void ReplaceDailyRewardDay(int newDay, bool newCollected) {
        var index = GameComponentsLookup.DailyRewardDay;
        var component = (DailyRewardDayComponent)CreateComponent(index, typeof(DailyRewardDayComponent));
        component.Day = newDay;
        component.Collected = newCollected;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no DailyRewardDay component.
    /// </summary>
    public void RemoveDailyRewardDay() {
        RemoveComponent(GameComponentsLookup.DailyRewardDay);
    }

    /// <summary>
    /// Fallback instance for the Destroyed flag, used when the component pool is empty. All
    /// entities share it, which works because the setter never writes a field to it.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    /// <summary>
    /// Flag property: true means the Destroyed component is present. Setting it to true is what
    /// triggers GameDestroyedEventSystem, whose collector watches for this component being added.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(GameComponentsLookup.Destroyed); }
        set {
            // Skips the work when the state is unchanged. Setting true twice neither throws from
            // AddComponent nor raises a second add, and setting false on an entity without the
            // flag does not throw from RemoveComponent.
            if (value != isDestroyed) {
                var index = GameComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Pops a pooled instance if there is one, otherwise uses the shared one. A
                    // removed flag component goes back into this pool, so the shared instance can
                    // later be popped for another entity.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    // Removal raises the removed event for this index, not the added trigger that
                    // GameDestroyedEventSystem collects on.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a ClampedDouble. Reading it on an entity without the component throws.
    /// </summary>
    public DurationComponent duration { get { return (DurationComponent)GetComponent(GameComponentsLookup.Duration); } }
    public bool hasDuration { get { return HasComponent(GameComponentsLookup.Duration); } }

    /// <summary>
    /// Wraps newValue in a Duration component and attaches it; throws if one is present.
    /// </summary>
    public void AddDuration(ClampedDouble newValue) {
        var index = GameComponentsLookup.Duration;
        var component = (DurationComponent)CreateComponent(index, typeof(DurationComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates an existing value, and also adds the component when it is absent. Example:
    /// ReplaceDuration(x) on a fresh entity adds it, and a second call swaps it.
    /// </summary>
    public void ReplaceDuration(ClampedDouble newValue) {
        var index = GameComponentsLookup.Duration;
        var component = (DurationComponent)CreateComponent(index, typeof(DurationComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component. Afterwards hasDuration is false and the duration getter throws.
    /// </summary>
    public void RemoveDuration() {
        RemoveComponent(GameComponentsLookup.Duration);
    }

    /// <summary>
    /// The component wraps the list of IDurationListener objects for this entity.
    /// </summary>
    public DurationListenerComponent durationListener { get { return (DurationListenerComponent)GetComponent(GameComponentsLookup.DurationListener); } }
    public bool hasDurationListener { get { return HasComponent(GameComponentsLookup.DurationListener); } }

    /// <summary>
    /// Attaches the whole list. The entity must not have a DurationListener yet.
    /// </summary>
    public void AddDurationListener(System.Collections.Generic.List<IDurationListener> newValue) {
        var index = GameComponentsLookup.DurationListener;
        var component = (DurationListenerComponent)CreateComponent(index, typeof(DurationListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the list this way raises a replace event for the DurationListener index, not for
    /// Duration.
    /// </summary>
    public void ReplaceDurationListener(System.Collections.Generic.List<IDurationListener> newValue) {
        var index = GameComponentsLookup.DurationListener;
        var component = (DurationListenerComponent)CreateComponent(index, typeof(DurationListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Leaves the Duration component alone; only the listeners are removed.
    /// </summary>
    public void RemoveDurationListener() {
        RemoveComponent(GameComponentsLookup.DurationListener);
    }

    /// <summary>
    /// Registering a listener does not call it, and nothing here reads the Duration value.
    /// </summary>
    public void AddDurationListener(IDurationListener value) {
        var list = hasDurationListener
            ? durationListener.value
            : new System.Collections.Generic.List<IDurationListener>();
        list.Add(value);
        ReplaceDurationListener(list);
    }

    /// <summary>
    /// Example: listeners [u, v]. Removing u replaces the list with [v]. Removing v then removes
    /// the component, and hasDurationListener is false.
    /// </summary>
    public void RemoveDurationListener(IDurationListener value, bool removeComponentWhenEmpty = true) {
        var list = durationListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveDurationListener();
        } else {
            ReplaceDurationListener(list);
        }
    }

    /// <summary>
    /// Reads the component that wraps a FeatureButton value; throws if it is absent.
    /// </summary>
    public FeatureButtonComponent featureButton { get { return (FeatureButtonComponent)GetComponent(GameComponentsLookup.FeatureButton); } }
    public bool hasFeatureButton { get { return HasComponent(GameComponentsLookup.FeatureButton); } }

    /// <summary>
    /// Attaches a FeatureButton component holding newValue; throws if one is already present.
    /// </summary>
    public void AddFeatureButton(FeatureButton newValue) {
        var index = GameComponentsLookup.FeatureButton;
        var component = (FeatureButtonComponent)CreateComponent(index, typeof(FeatureButtonComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the stored FeatureButton. The replaced component returns to the pool.
    /// </summary>
    public void ReplaceFeatureButton(FeatureButton newValue) {
        var index = GameComponentsLookup.FeatureButton;
        var component = (FeatureButtonComponent)CreateComponent(index, typeof(FeatureButtonComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component, after which hasFeatureButton is false.
    /// </summary>
    public void RemoveFeatureButton() {
        RemoveComponent(GameComponentsLookup.FeatureButton);
    }

    /// <summary>
    /// Shared fallback for the FirstPrestige flag. The setter stores no per-entity data in it, so
    /// one instance can sit on several entities at once.
    /// </summary>
    static readonly FirstPrestigeComponent firstPrestigeComponent = new FirstPrestigeComponent();

    /// <summary>
    /// The presence check serves as the getter; no bool is stored anywhere.
    /// </summary>
    public bool isFirstPrestige {
        get { return HasComponent(GameComponentsLookup.FirstPrestige); }
        set {
            // Guards against redundant sets, since AddComponent would throw on a second add.
            if (value != isFirstPrestige) {
                var index = GameComponentsLookup.FirstPrestige;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Takes from the pool first and the shared instance otherwise, so repeated
                    // on-off toggling allocates nothing new.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : firstPrestigeComponent;

                    AddComponent(index, component);
                } else {
                    // Reached only when the flag is currently set, so RemoveComponent's
                    // requirement that the component exists always holds.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// One instance for all entities, used only when no pooled FlyingRewardComponent is available.
    /// </summary>
    static readonly FlyingRewardComponent flyingRewardComponent = new FlyingRewardComponent();

    /// <summary>
    /// The getter reports presence; the setter adds or removes the marker component.
    /// </summary>
    public bool isFlyingReward {
        get { return HasComponent(GameComponentsLookup.FlyingReward); }
        set {
            // The equality check comes first, so a set to the current state returns without
            // raising events.
            if (value != isFlyingReward) {
                var index = GameComponentsLookup.FlyingReward;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Either branch yields a component that this setter never fills, which is all
                    // a marker needs.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : flyingRewardComponent;

                    AddComponent(index, component);
                } else {
                    // Removal returns the instance to this index's pool for the next set to true.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Marker fallback instance for FlyingRewardParent.
    /// </summary>
    static readonly FlyingRewardParentComponent flyingRewardParentComponent = new FlyingRewardParentComponent();

    /// <summary>
    /// True while the entity carries the FlyingRewardParent marker.
    /// </summary>
    public bool isFlyingRewardParent {
        get { return HasComponent(GameComponentsLookup.FlyingRewardParent); }
        set {
            // Doing nothing when value already matches avoids both Entitas exceptions and needless
            // group updates.
            if (value != isFlyingRewardParent) {
                var index = GameComponentsLookup.FlyingRewardParent;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // GetComponentPool(index) is the per-index stack Entitas keeps for reuse. Its
                    // Count decides which instance is attached.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : flyingRewardParentComponent;

                    // Attaching requires an enabled entity; Entitas throws otherwise.
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the FlyingRewardTimer marker.
    /// </summary>
    static readonly FlyingRewardTimerComponent flyingRewardTimerComponent = new FlyingRewardTimerComponent();

    /// <summary>
    /// Marker property; no value is stored in the component here.
    /// </summary>
    public bool isFlyingRewardTimer {
        get { return HasComponent(GameComponentsLookup.FlyingRewardTimer); }
        set {
            // Only an actual change goes on to Add or Remove.
            if (value != isFlyingRewardTimer) {
                var index = GameComponentsLookup.FlyingRewardTimer;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Example: the pool is empty on the first set, so the shared instance is used.
                    // After a later unset that instance is pooled, and the next set pops it.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : flyingRewardTimerComponent;

                    AddComponent(index, component);
                } else {
                    // Takes the marker off, after which the getter reports false.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Reads a component whose field is Value with a capital V, unlike the lower-case value most
    /// components here use.
    /// </summary>
    public FlyingRewardTypeComponent flyingRewardType { get { return (FlyingRewardTypeComponent)GetComponent(GameComponentsLookup.FlyingRewardType); } }
    public bool hasFlyingRewardType { get { return HasComponent(GameComponentsLookup.FlyingRewardType); } }

    /// <summary>
    /// Writes component.Value before attaching; throws if the entity already has a
    /// FlyingRewardType.
    /// </summary>
    public void AddFlyingRewardType(FlyingRewardType newValue) {
        var index = GameComponentsLookup.FlyingRewardType;
        var component = (FlyingRewardTypeComponent)CreateComponent(index, typeof(FlyingRewardTypeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites Value on a fresh or pooled component, then swaps it in.
    /// </summary>
    public void ReplaceFlyingRewardType(FlyingRewardType newValue) {
        var index = GameComponentsLookup.FlyingRewardType;
        var component = (FlyingRewardTypeComponent)CreateComponent(index, typeof(FlyingRewardTypeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches FlyingRewardType; reading flyingRewardType afterwards throws.
    /// </summary>
    public void RemoveFlyingRewardType() {
        RemoveComponent(GameComponentsLookup.FlyingRewardType);
    }

    /// <summary>
    /// Component with an int Value; check hasFortuneWheelReward before reading.
    /// </summary>
    public FortuneWheelRewardComponent fortuneWheelReward { get { return (FortuneWheelRewardComponent)GetComponent(GameComponentsLookup.FortuneWheelReward); } }
    public bool hasFortuneWheelReward { get { return HasComponent(GameComponentsLookup.FortuneWheelReward); } }

    /// <summary>
    /// No range check on newValue. Any int, including zero or a negative number, is stored as
    /// given.
    /// </summary>
    public void AddFortuneWheelReward(int newValue) {
        var index = GameComponentsLookup.FortuneWheelReward;
        var component = (FortuneWheelRewardComponent)CreateComponent(index, typeof(FortuneWheelRewardComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Raises a change even if newValue equals the current Value, because a new component instance
    /// is swapped in.
    /// </summary>
    public void ReplaceFortuneWheelReward(int newValue) {
        var index = GameComponentsLookup.FortuneWheelReward;
        var component = (FortuneWheelRewardComponent)CreateComponent(index, typeof(FortuneWheelRewardComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the reward component; throws if none is attached.
    /// </summary>
    public void RemoveFortuneWheelReward() {
        RemoveComponent(GameComponentsLookup.FortuneWheelReward);
    }

    /// <summary>
    /// Unlike the flag properties, FromPause stores an explicit bool, so hasFromPause and
    /// fromPause.Value answer separate questions.
    /// </summary>
    public FromPauseComponent fromPause { get { return (FromPauseComponent)GetComponent(GameComponentsLookup.FromPause); } }
    public bool hasFromPause { get { return HasComponent(GameComponentsLookup.FromPause); } }

    /// <summary>
    /// An entity can carry FromPause with Value false; presence alone says nothing about the bool.
    /// </summary>
    public void AddFromPause(bool newValue) {
        var index = GameComponentsLookup.FromPause;
        var component = (FromPauseComponent)CreateComponent(index, typeof(FromPauseComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing the bool goes through Replace, which raises a component-replaced event for this
    /// index.
    /// </summary>
    public void ReplaceFromPause(bool newValue) {
        var index = GameComponentsLookup.FromPause;
        var component = (FromPauseComponent)CreateComponent(index, typeof(FromPauseComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component altogether, which is different from setting Value to false.
    /// </summary>
    public void RemoveFromPause() {
        RemoveComponent(GameComponentsLookup.FromPause);
    }

    /// <summary>
    /// Listener list component for FromPause changes on this entity.
    /// </summary>
    public FromPauseListenerComponent fromPauseListener { get { return (FromPauseListenerComponent)GetComponent(GameComponentsLookup.FromPauseListener); } }
    public bool hasFromPauseListener { get { return HasComponent(GameComponentsLookup.FromPauseListener); } }

    /// <summary>
    /// Attach once; a second Add while the component is present throws.
    /// </summary>
    public void AddFromPauseListener(System.Collections.Generic.List<IFromPauseListener> newValue) {
        var index = GameComponentsLookup.FromPauseListener;
        var component = (FromPauseListenerComponent)CreateComponent(index, typeof(FromPauseListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the whole IFromPauseListener list with newValue.
    /// </summary>
    public void ReplaceFromPauseListener(System.Collections.Generic.List<IFromPauseListener> newValue) {
        var index = GameComponentsLookup.FromPauseListener;
        var component = (FromPauseListenerComponent)CreateComponent(index, typeof(FromPauseListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all FromPause listeners from this entity at once; throws if none are attached.
    /// </summary>
    public void RemoveFromPauseListener() {
        RemoveComponent(GameComponentsLookup.FromPauseListener);
    }

    /// <summary>
    /// Example: with no component, the list [f] is attached through Replace. The FromPause
    /// component itself is untouched.
    /// </summary>
    public void AddFromPauseListener(IFromPauseListener value) {
        var list = hasFromPauseListener
            ? fromPauseListener.value
            : new System.Collections.Generic.List<IFromPauseListener>();
        list.Add(value);
        ReplaceFromPauseListener(list);
    }

    /// <summary>
    /// Reads fromPauseListener first, so the component must already be attached.
    /// </summary>
    public void RemoveFromPauseListener(IFromPauseListener value, bool removeComponentWhenEmpty = true) {
        var list = fromPauseListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveFromPauseListener();
        } else {
            ReplaceFromPauseListener(list);
        }
    }

    /// <summary>
    /// Holds the listeners GameDestroyedEventSystem iterates. That system copies them before
    /// calling, so this list may be edited during OnDestroyed.
    /// </summary>
    public GameDestroyedListenerComponent gameDestroyedListener { get { return (GameDestroyedListenerComponent)GetComponent(GameComponentsLookup.GameDestroyedListener); } }
    /// <summary>
    /// GameDestroyedEventSystem's Filter requires this to be true, so an entity without listeners
    /// is skipped.
    /// </summary>
    public bool hasGameDestroyedListener { get { return HasComponent(GameComponentsLookup.GameDestroyedListener); } }

    /// <summary>
    /// Attaches the initial list of destroy listeners; throws if already present.
    /// </summary>
    public void AddGameDestroyedListener(System.Collections.Generic.List<IGameDestroyedListener> newValue) {
        var index = GameComponentsLookup.GameDestroyedListener;
        var component = (GameDestroyedListenerComponent)CreateComponent(index, typeof(GameDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the list while destruction is being handled does not change the buffer the system
    /// has already filled.
    /// </summary>
    public void ReplaceGameDestroyedListener(System.Collections.Generic.List<IGameDestroyedListener> newValue) {
        var index = GameComponentsLookup.GameDestroyedListener;
        var component = (GameDestroyedListenerComponent)CreateComponent(index, typeof(GameDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After this, setting isDestroyed produces no OnDestroyed calls for the entity, because Filter
    /// requires this component.
    /// </summary>
    public void RemoveGameDestroyedListener() {
        RemoveComponent(GameComponentsLookup.GameDestroyedListener);
    }

    /// <summary>
    /// A listener added after GameDestroyedEventSystem has processed the entity is not called for
    /// that destruction.
    /// </summary>
    public void AddGameDestroyedListener(IGameDestroyedListener value) {
        var list = hasGameDestroyedListener
            ? gameDestroyedListener.value
            : new System.Collections.Generic.List<IGameDestroyedListener>();
        list.Add(value);
        ReplaceGameDestroyedListener(list);
    }

    /// <summary>
    /// Unregistering inside OnDestroyed works because the system iterates a copy. With the default
    /// flag, the last removal drops the component.
    /// </summary>
    public void RemoveGameDestroyedListener(IGameDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var list = gameDestroyedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveGameDestroyedListener();
        } else {
            ReplaceGameDestroyedListener(list);
        }
    }

    /// <summary>
    /// ClampedDouble value component; reading it without the component throws.
    /// </summary>
    public GlobalMultiplierComponent globalMultiplier { get { return (GlobalMultiplierComponent)GetComponent(GameComponentsLookup.GlobalMultiplier); } }
    public bool hasGlobalMultiplier { get { return HasComponent(GameComponentsLookup.GlobalMultiplier); } }

    /// <summary>
    /// Attaches the multiplier; fails if the entity already has one.
    /// </summary>
    public void AddGlobalMultiplier(ClampedDouble newValue) {
        var index = GameComponentsLookup.GlobalMultiplier;
        var component = (GlobalMultiplierComponent)CreateComponent(index, typeof(GlobalMultiplierComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works for the first set and for every later change. Example: ReplaceGlobalMultiplier(a)
    /// adds, and ReplaceGlobalMultiplier(b) swaps and pools the old instance.
    /// </summary>
    public void ReplaceGlobalMultiplier(ClampedDouble newValue) {
        var index = GameComponentsLookup.GlobalMultiplier;
        var component = (GlobalMultiplierComponent)CreateComponent(index, typeof(GlobalMultiplierComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After removal, hasGlobalMultiplier is false, so code reading globalMultiplier must check it
    /// first.
    /// </summary>
    public void RemoveGlobalMultiplier() {
        RemoveComponent(GameComponentsLookup.GlobalMultiplier);
    }

    /// <summary>
    /// Returns the Id component; throws when the entity has none.
    /// </summary>
    public IdComponent id { get { return (IdComponent)GetComponent(GameComponentsLookup.Id); } }
    public bool hasId { get { return HasComponent(GameComponentsLookup.Id); } }

    /// <summary>
    /// Any int is accepted, and nothing here checks whether another entity already uses it.
    /// </summary>
    public void AddId(int newValue) {
        var index = GameComponentsLookup.Id;
        var component = (IdComponent)CreateComponent(index, typeof(IdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing an id raises a replace event for the Id index, like any other component.
    /// </summary>
    public void ReplaceId(int newValue) {
        var index = GameComponentsLookup.Id;
        var component = (IdComponent)CreateComponent(index, typeof(IdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the Id component; hasId then returns false.
    /// </summary>
    public void RemoveId() {
        RemoveComponent(GameComponentsLookup.Id);
    }

    /// <summary>
    /// IdleCash holds a ClampedDouble; check hasIdleCash before reading.
    /// </summary>
    public IdleCashComponent idleCash { get { return (IdleCashComponent)GetComponent(GameComponentsLookup.IdleCash); } }
    public bool hasIdleCash { get { return HasComponent(GameComponentsLookup.IdleCash); } }

    /// <summary>
    /// Adds the component carrying newValue; throws if it is already present.
    /// </summary>
    public void AddIdleCash(ClampedDouble newValue) {
        var index = GameComponentsLookup.IdleCash;
        var component = (IdleCashComponent)CreateComponent(index, typeof(IdleCashComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the amount by swapping in a new component instance each time.
    /// </summary>
    public void ReplaceIdleCash(ClampedDouble newValue) {
        var index = GameComponentsLookup.IdleCash;
        var component = (IdleCashComponent)CreateComponent(index, typeof(IdleCashComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the IdleCash value from the entity; throws if it is absent.
    /// </summary>
    public void RemoveIdleCash() {
        RemoveComponent(GameComponentsLookup.IdleCash);
    }

    /// <summary>
    /// List component of IIdleCashListener objects.
    /// </summary>
    public IdleCashListenerComponent idleCashListener { get { return (IdleCashListenerComponent)GetComponent(GameComponentsLookup.IdleCashListener); } }
    public bool hasIdleCashListener { get { return HasComponent(GameComponentsLookup.IdleCashListener); } }

    /// <summary>
    /// Attaches a list the caller built; the entity must not already have one.
    /// </summary>
    public void AddIdleCashListener(System.Collections.Generic.List<IIdleCashListener> newValue) {
        var index = GameComponentsLookup.IdleCashListener;
        var component = (IdleCashListenerComponent)CreateComponent(index, typeof(IdleCashListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the stored list reference with newValue.
    /// </summary>
    public void ReplaceIdleCashListener(System.Collections.Generic.List<IIdleCashListener> newValue) {
        var index = GameComponentsLookup.IdleCashListener;
        var component = (IdleCashListenerComponent)CreateComponent(index, typeof(IdleCashListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes every IdleCash listener in a single call.
    /// </summary>
    public void RemoveIdleCashListener() {
        RemoveComponent(GameComponentsLookup.IdleCashListener);
    }

    /// <summary>
    /// Appends to the existing list or starts one. Either way it ends in ReplaceIdleCashListener.
    /// </summary>
    public void AddIdleCashListener(IIdleCashListener value) {
        var list = hasIdleCashListener
            ? idleCashListener.value
            : new System.Collections.Generic.List<IIdleCashListener>();
        list.Add(value);
        ReplaceIdleCashListener(list);
    }

    /// <summary>
    /// Example: list [i]. RemoveIdleCashListener(i, false) leaves [] attached, so later adds reuse
    /// that same list object.
    /// </summary>
    public void RemoveIdleCashListener(IIdleCashListener value, bool removeComponentWhenEmpty = true) {
        var list = idleCashListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveIdleCashListener();
        } else {
            ReplaceIdleCashListener(list);
        }
    }

    /// <summary>
    /// Value is a long; reading it without the component throws.
    /// </summary>
    public IdleTimeComponent idleTime { get { return (IdleTimeComponent)GetComponent(GameComponentsLookup.IdleTime); } }
    public bool hasIdleTime { get { return HasComponent(GameComponentsLookup.IdleTime); } }

    /// <summary>
    /// Stores newValue unchanged; any long, including a negative one, is accepted.
    /// </summary>
    public void AddIdleTime(long newValue) {
        var index = GameComponentsLookup.IdleTime;
        var component = (IdleTimeComponent)CreateComponent(index, typeof(IdleTimeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use for updates; it also adds the component when it is missing.
    /// </summary>
    public void ReplaceIdleTime(long newValue) {
        var index = GameComponentsLookup.IdleTime;
        var component = (IdleTimeComponent)CreateComponent(index, typeof(IdleTimeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes IdleTime, after which hasIdleTime is false.
    /// </summary>
    public void RemoveIdleTime() {
        RemoveComponent(GameComponentsLookup.IdleTime);
    }

    /// <summary>
    /// Listener list for IdleTime, kept at its own index apart from the IdleTime component.
    /// </summary>
    public IdleTimeListenerComponent idleTimeListener { get { return (IdleTimeListenerComponent)GetComponent(GameComponentsLookup.IdleTimeListener); } }
    public bool hasIdleTimeListener { get { return HasComponent(GameComponentsLookup.IdleTimeListener); } }

    /// <summary>
    /// First attach of the list; throws if the component already exists.
    /// </summary>
    public void AddIdleTimeListener(System.Collections.Generic.List<IIdleTimeListener> newValue) {
        var index = GameComponentsLookup.IdleTimeListener;
        var component = (IdleTimeListenerComponent)CreateComponent(index, typeof(IdleTimeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The stored list is replaced as a whole by newValue.
    /// </summary>
    public void ReplaceIdleTimeListener(System.Collections.Generic.List<IIdleTimeListener> newValue) {
        var index = GameComponentsLookup.IdleTimeListener;
        var component = (IdleTimeListenerComponent)CreateComponent(index, typeof(IdleTimeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all IIdleTimeListener entries at once.
    /// </summary>
    public void RemoveIdleTimeListener() {
        RemoveComponent(GameComponentsLookup.IdleTimeListener);
    }

    /// <summary>
    /// Keeps earlier listeners by editing the attached list rather than building a new one.
    /// </summary>
    public void AddIdleTimeListener(IIdleTimeListener value) {
        var list = hasIdleTimeListener
            ? idleTimeListener.value
            : new System.Collections.Generic.List<IIdleTimeListener>();
        list.Add(value);
        ReplaceIdleTimeListener(list);
    }

    /// <summary>
    /// Throws if no IdleTimeListener component is attached. If value is not in the list, it still
    /// ends in a Replace.
    /// </summary>
    public void RemoveIdleTimeListener(IIdleTimeListener value, bool removeComponentWhenEmpty = true) {
        var list = idleTimeListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveIdleTimeListener();
        } else {
            ReplaceIdleTimeListener(list);
        }
    }

    /// <summary>
    /// The component type here is InterstitialCounter, without the Component suffix the others use;
    /// its field is Value.
    /// </summary>
    public InterstitialCounter interstitialCounter { get { return (InterstitialCounter)GetComponent(GameComponentsLookup.InterstitialCounter); } }
    public bool hasInterstitialCounter { get { return HasComponent(GameComponentsLookup.InterstitialCounter); } }

    /// <summary>
    /// The counter starts at whatever newValue is; nothing here increments it.
    /// </summary>
    public void AddInterstitialCounter(int newValue) {
        var index = GameComponentsLookup.InterstitialCounter;
        var component = (InterstitialCounter)CreateComponent(index, typeof(InterstitialCounter));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// To count up, read interstitialCounter.Value, add one and pass the result here. Example:
    /// Value 2 becomes 3. The read throws if the component is absent.
    /// </summary>
    public void ReplaceInterstitialCounter(int newValue) {
        var index = GameComponentsLookup.InterstitialCounter;
        var component = (InterstitialCounter)CreateComponent(index, typeof(InterstitialCounter));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing discards the count; a later Add starts from the value given then.
    /// </summary>
    public void RemoveInterstitialCounter() {
        RemoveComponent(GameComponentsLookup.InterstitialCounter);
    }

    /// <summary>
    /// Shared fallback for the InterstitialOnClose marker.
    /// </summary>
    static readonly InterstitialOnCloseComponent interstitialOnCloseComponent = new InterstitialOnCloseComponent();

    /// <summary>
    /// Named showInterstitialOnClose rather than with an is prefix, but it reads and writes the
    /// InterstitialOnClose component like the other flag properties.
    /// </summary>
    public bool showInterstitialOnClose {
        get { return HasComponent(GameComponentsLookup.InterstitialOnClose); }
        set {
            // Comparing against the current state keeps repeated sets from throwing.
            if (value != showInterstitialOnClose) {
                var index = GameComponentsLookup.InterstitialOnClose;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // A pooled instance is preferred; the shared instance is used only when the
                    // pool is empty.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : interstitialOnCloseComponent;

                    AddComponent(index, component);
                } else {
                    // Clearing the flag removes the component, which Entitas then pools.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Wraps an ItemType in value; throws when the component is absent.
    /// </summary>
    public ItemComponent item { get { return (ItemComponent)GetComponent(GameComponentsLookup.Item); } }
    public bool hasItem { get { return HasComponent(GameComponentsLookup.Item); } }

    /// <summary>
    /// Attaches the item type. An entity can have only one Item component at a time.
    /// </summary>
    public void AddItem(ItemType newValue) {
        var index = GameComponentsLookup.Item;
        var component = (ItemComponent)CreateComponent(index, typeof(ItemComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes the item type by putting a new component in place of the old one.
    /// </summary>
    public void ReplaceItem(ItemType newValue) {
        var index = GameComponentsLookup.Item;
        var component = (ItemComponent)CreateComponent(index, typeof(ItemComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the Item, after which hasItem returns false.
    /// </summary>
    public void RemoveItem() {
        RemoveComponent(GameComponentsLookup.Item);
    }

    /// <summary>
    /// Listener list component for the Item component.
    /// </summary>
    public ItemListenerComponent itemListener { get { return (ItemListenerComponent)GetComponent(GameComponentsLookup.ItemListener); } }
    public bool hasItemListener { get { return HasComponent(GameComponentsLookup.ItemListener); } }

    /// <summary>
    /// Attaches the supplied list; fails on a second call.
    /// </summary>
    public void AddItemListener(System.Collections.Generic.List<IItemListener> newValue) {
        var index = GameComponentsLookup.ItemListener;
        var component = (ItemListenerComponent)CreateComponent(index, typeof(ItemListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in newValue as the list of item listeners.
    /// </summary>
    public void ReplaceItemListener(System.Collections.Generic.List<IItemListener> newValue) {
        var index = GameComponentsLookup.ItemListener;
        var component = (ItemListenerComponent)CreateComponent(index, typeof(ItemListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes only the listener component; the Item component stays.
    /// </summary>
    public void RemoveItemListener() {
        RemoveComponent(GameComponentsLookup.ItemListener);
    }

    /// <summary>
    /// Starts a list if needed, appends, and publishes it again. Listeners stay in the order they
    /// were added.
    /// </summary>
    public void AddItemListener(IItemListener value) {
        var list = hasItemListener
            ? itemListener.value
            : new System.Collections.Generic.List<IItemListener>();
        list.Add(value);
        ReplaceItemListener(list);
    }

    /// <summary>
    /// Example: list [p, q]. Removing q leaves [p], and the component is replaced. The Item value
    /// is unaffected.
    /// </summary>
    public void RemoveItemListener(IItemListener value, bool removeComponentWhenEmpty = true) {
        var list = itemListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveItemListener();
        } else {
            ReplaceItemListener(list);
        }
    }

    /// <summary>
    /// Fallback marker instance for ItemReadyForSale, shared across entities.
    /// </summary>
    static readonly ItemReadyForSaleComponent itemReadyForSaleComponent = new ItemReadyForSaleComponent();

    /// <summary>
    /// True while the ItemReadyForSale marker is attached.
    /// </summary>
    public bool isItemReadyForSale {
        get { return HasComponent(GameComponentsLookup.ItemReadyForSale); }
        set {
            // Exits early when nothing changes, which avoids the exception a duplicate add would
            // throw.
            if (value != isItemReadyForSale) {
                var index = GameComponentsLookup.ItemReadyForSale;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Reuses a pooled marker when one is available.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : itemReadyForSaleComponent;

                    AddComponent(index, component);
                } else {
                    // Unsetting removes the marker, so the entity leaves groups that require it.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list component tied to the ItemReadyForSale marker.
    /// </summary>
    public ItemReadyForSaleListenerComponent itemReadyForSaleListener { get { return (ItemReadyForSaleListenerComponent)GetComponent(GameComponentsLookup.ItemReadyForSaleListener); } }
    public bool hasItemReadyForSaleListener { get { return HasComponent(GameComponentsLookup.ItemReadyForSaleListener); } }

    /// <summary>
    /// First attach; the entity must not have this listener component yet.
    /// </summary>
    public void AddItemReadyForSaleListener(System.Collections.Generic.List<IItemReadyForSaleListener> newValue) {
        var index = GameComponentsLookup.ItemReadyForSaleListener;
        var component = (ItemReadyForSaleListenerComponent)CreateComponent(index, typeof(ItemReadyForSaleListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the list of IItemReadyForSaleListener objects.
    /// </summary>
    public void ReplaceItemReadyForSaleListener(System.Collections.Generic.List<IItemReadyForSaleListener> newValue) {
        var index = GameComponentsLookup.ItemReadyForSaleListener;
        var component = (ItemReadyForSaleListenerComponent)CreateComponent(index, typeof(ItemReadyForSaleListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops all ready-for-sale listeners at once.
    /// </summary>
    public void RemoveItemReadyForSaleListener() {
        RemoveComponent(GameComponentsLookup.ItemReadyForSaleListener);
    }

    /// <summary>
    /// Creates the list on first use, then appends; Replace publishes the updated list.
    /// </summary>
    public void AddItemReadyForSaleListener(IItemReadyForSaleListener value) {
        var list = hasItemReadyForSaleListener
            ? itemReadyForSaleListener.value
            : new System.Collections.Generic.List<IItemReadyForSaleListener>();
        list.Add(value);
        ReplaceItemReadyForSaleListener(list);
    }

    /// <summary>
    /// Needs the component to be present. A listener value that is not in the list only triggers
    /// the Replace.
    /// </summary>
    public void RemoveItemReadyForSaleListener(IItemReadyForSaleListener value, bool removeComponentWhenEmpty = true) {
        var list = itemReadyForSaleListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveItemReadyForSaleListener();
        } else {
            ReplaceItemReadyForSaleListener(list);
        }
    }

    /// <summary>
    /// Jackpot holds a ClampedDouble in Value, with a capital V.
    /// </summary>
    public JackpotComponent jackpot { get { return (JackpotComponent)GetComponent(GameComponentsLookup.Jackpot); } }
    public bool hasJackpot { get { return HasComponent(GameComponentsLookup.Jackpot); } }

    /// <summary>
    /// Attaches the jackpot amount; throws if one is already present.
    /// </summary>
    public void AddJackpot(ClampedDouble newValue) {
        var index = GameComponentsLookup.Jackpot;
        var component = (JackpotComponent)CreateComponent(index, typeof(JackpotComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the amount through a fresh component, and adds it if missing.
    /// </summary>
    public void ReplaceJackpot(ClampedDouble newValue) {
        var index = GameComponentsLookup.Jackpot;
        var component = (JackpotComponent)CreateComponent(index, typeof(JackpotComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the jackpot amount from the entity.
    /// </summary>
    public void RemoveJackpot() {
        RemoveComponent(GameComponentsLookup.Jackpot);
    }

    /// <summary>
    /// Level stored as an int in value; read it only after checking hasLevel.
    /// </summary>
    public LevelComponent level { get { return (LevelComponent)GetComponent(GameComponentsLookup.Level); } }
    public bool hasLevel { get { return HasComponent(GameComponentsLookup.Level); } }

    /// <summary>
    /// Any int is stored; no lower or upper bound is applied here.
    /// </summary>
    public void AddLevel(int newValue) {
        var index = GameComponentsLookup.Level;
        var component = (LevelComponent)CreateComponent(index, typeof(LevelComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The update path. It raises a replace event even when the number is the same.
    /// </summary>
    public void ReplaceLevel(int newValue) {
        var index = GameComponentsLookup.Level;
        var component = (LevelComponent)CreateComponent(index, typeof(LevelComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the Level component; throws if it is absent.
    /// </summary>
    public void RemoveLevel() {
        RemoveComponent(GameComponentsLookup.Level);
    }

    /// <summary>
    /// Listener list for the Level component.
    /// </summary>
    public LevelListenerComponent levelListener { get { return (LevelListenerComponent)GetComponent(GameComponentsLookup.LevelListener); } }
    public bool hasLevelListener { get { return HasComponent(GameComponentsLookup.LevelListener); } }

    /// <summary>
    /// Attaches newValue as the level listener list; fails if one already exists.
    /// </summary>
    public void AddLevelListener(System.Collections.Generic.List<ILevelListener> newValue) {
        var index = GameComponentsLookup.LevelListener;
        var component = (LevelListenerComponent)CreateComponent(index, typeof(LevelListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Sets a new list; the entity no longer holds the old list object.
    /// </summary>
    public void ReplaceLevelListener(System.Collections.Generic.List<ILevelListener> newValue) {
        var index = GameComponentsLookup.LevelListener;
        var component = (LevelListenerComponent)CreateComponent(index, typeof(LevelListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches all level listeners at once.
    /// </summary>
    public void RemoveLevelListener() {
        RemoveComponent(GameComponentsLookup.LevelListener);
    }

    /// <summary>
    /// Example: with no listeners, [l] is attached. A second AddLevelListener(l) gives [l, l].
    /// </summary>
    public void AddLevelListener(ILevelListener value) {
        var list = hasLevelListener
            ? levelListener.value
            : new System.Collections.Generic.List<ILevelListener>();
        list.Add(value);
        ReplaceLevelListener(list);
    }

    /// <summary>
    /// Removes one matching listener. By default the component is removed when none remain.
    /// </summary>
    public void RemoveLevelListener(ILevelListener value, bool removeComponentWhenEmpty = true) {
        var list = levelListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveLevelListener();
        } else {
            ReplaceLevelListener(list);
        }
    }

    /// <summary>
    /// An int in Value; check hasLevelsForUpgrade before reading.
    /// </summary>
    public LevelsForUpgradeComponent levelsForUpgrade { get { return (LevelsForUpgradeComponent)GetComponent(GameComponentsLookup.LevelsForUpgrade); } }
    public bool hasLevelsForUpgrade { get { return HasComponent(GameComponentsLookup.LevelsForUpgrade); } }

    /// <summary>
    /// Attaches the count; throws if one is already attached.
    /// </summary>
    public void AddLevelsForUpgrade(int newValue) {
        var index = GameComponentsLookup.LevelsForUpgrade;
        var component = (LevelsForUpgradeComponent)CreateComponent(index, typeof(LevelsForUpgradeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the count through Replace; also works when the component is absent.
    /// </summary>
    public void ReplaceLevelsForUpgrade(int newValue) {
        var index = GameComponentsLookup.LevelsForUpgrade;
        var component = (LevelsForUpgradeComponent)CreateComponent(index, typeof(LevelsForUpgradeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the LevelsForUpgrade component.
    /// </summary>
    public void RemoveLevelsForUpgrade() {
        RemoveComponent(GameComponentsLookup.LevelsForUpgrade);
    }

    /// <summary>
    /// Listener list component for LevelsForUpgrade.
    /// </summary>
    public LevelsForUpgradeListenerComponent levelsForUpgradeListener { get { return (LevelsForUpgradeListenerComponent)GetComponent(GameComponentsLookup.LevelsForUpgradeListener); } }
    public bool hasLevelsForUpgradeListener { get { return HasComponent(GameComponentsLookup.LevelsForUpgradeListener); } }

    /// <summary>
    /// Attaches the list once. After that, use Replace or the single-listener methods.
    /// </summary>
    public void AddLevelsForUpgradeListener(System.Collections.Generic.List<ILevelsForUpgradeListener> newValue) {
        var index = GameComponentsLookup.LevelsForUpgradeListener;
        var component = (LevelsForUpgradeListenerComponent)CreateComponent(index, typeof(LevelsForUpgradeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the whole list; nothing is merged with the old one.
    /// </summary>
    public void ReplaceLevelsForUpgradeListener(System.Collections.Generic.List<ILevelsForUpgradeListener> newValue) {
        var index = GameComponentsLookup.LevelsForUpgradeListener;
        var component = (LevelsForUpgradeListenerComponent)CreateComponent(index, typeof(LevelsForUpgradeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes every LevelsForUpgrade listener.
    /// </summary>
    public void RemoveLevelsForUpgradeListener() {
        RemoveComponent(GameComponentsLookup.LevelsForUpgradeListener);
    }

    /// <summary>
    /// Adds one listener to the current list or to a new list, then publishes it through Replace.
    /// </summary>
    public void AddLevelsForUpgradeListener(ILevelsForUpgradeListener value) {
        var list = hasLevelsForUpgradeListener
            ? levelsForUpgradeListener.value
            : new System.Collections.Generic.List<ILevelsForUpgradeListener>();
        list.Add(value);
        ReplaceLevelsForUpgradeListener(list);
    }

    /// <summary>
    /// Throws when there is no listener component; otherwise removes the first match.
    /// </summary>
    public void RemoveLevelsForUpgradeListener(ILevelsForUpgradeListener value, bool removeComponentWhenEmpty = true) {
        var list = levelsForUpgradeListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveLevelsForUpgradeListener();
        } else {
            ReplaceLevelsForUpgradeListener(list);
        }
    }

    /// <summary>
    /// Holds a SpecialOffer in value; the getter throws if the component is absent.
    /// </summary>
    public LimitedOfferComponent limitedOffer { get { return (LimitedOfferComponent)GetComponent(GameComponentsLookup.LimitedOffer); } }
    public bool hasLimitedOffer { get { return HasComponent(GameComponentsLookup.LimitedOffer); } }

    /// <summary>
    /// Attaches newValue. While one offer is attached a second can't be added, only replaced.
    /// </summary>
    public void AddLimitedOffer(SpecialOffer newValue) {
        var index = GameComponentsLookup.LimitedOffer;
        var component = (LimitedOfferComponent)CreateComponent(index, typeof(LimitedOfferComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the stored SpecialOffer and pools the previous component.
    /// </summary>
    public void ReplaceLimitedOffer(SpecialOffer newValue) {
        var index = GameComponentsLookup.LimitedOffer;
        var component = (LimitedOfferComponent)CreateComponent(index, typeof(LimitedOfferComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the offer component.
    /// </summary>
    public void RemoveLimitedOffer() {
        RemoveComponent(GameComponentsLookup.LimitedOffer);
    }

    /// <summary>
    /// Shared fallback for the Machine marker.
    /// </summary>
    static readonly MachineComponent machineComponent = new MachineComponent();

    /// <summary>
    /// Marker property; whether the Machine component is present is the whole value.
    /// </summary>
    public bool isMachine {
        get { return HasComponent(GameComponentsLookup.Machine); }
        set {
            // Checks the state first, so only a real change reaches Add or Remove.
            if (value != isMachine) {
                var index = GameComponentsLookup.Machine;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Either pops from the pool or uses the shared instance, so neither case
                    // allocates.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : machineComponent;

                    AddComponent(index, component);
                } else {
                    // Removes the marker, and Entitas pools it.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Machine id stored as an int, separate from the Id component above.
    /// </summary>
    public MachineIdComponent machineId { get { return (MachineIdComponent)GetComponent(GameComponentsLookup.MachineId); } }
    public bool hasMachineId { get { return HasComponent(GameComponentsLookup.MachineId); } }

    /// <summary>
    /// Stores newValue; uniqueness is not checked.
    /// </summary>
    public void AddMachineId(int newValue) {
        var index = GameComponentsLookup.MachineId;
        var component = (MachineIdComponent)CreateComponent(index, typeof(MachineIdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes the machine id through Replace, which adds the component if needed.
    /// </summary>
    public void ReplaceMachineId(int newValue) {
        var index = GameComponentsLookup.MachineId;
        var component = (MachineIdComponent)CreateComponent(index, typeof(MachineIdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the MachineId component.
    /// </summary>
    public void RemoveMachineId() {
        RemoveComponent(GameComponentsLookup.MachineId);
    }

    /// <summary>
    /// Holds an ItemType like Item does, but at a different component index, so the two are
    /// independent.
    /// </summary>
    public MachineItemTypeComponent machineItemType { get { return (MachineItemTypeComponent)GetComponent(GameComponentsLookup.MachineItemType); } }
    public bool hasMachineItemType { get { return HasComponent(GameComponentsLookup.MachineItemType); } }

    /// <summary>
    /// Attaches the machine's item type; throws if it is already present.
    /// </summary>
    public void AddMachineItemType(ItemType newValue) {
        var index = GameComponentsLookup.MachineItemType;
        var component = (MachineItemTypeComponent)CreateComponent(index, typeof(MachineItemTypeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the item type, adding the component when it is missing.
    /// </summary>
    public void ReplaceMachineItemType(ItemType newValue) {
        var index = GameComponentsLookup.MachineItemType;
        var component = (MachineItemTypeComponent)CreateComponent(index, typeof(MachineItemTypeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches only MachineItemType; Item is untouched.
    /// </summary>
    public void RemoveMachineItemType() {
        RemoveComponent(GameComponentsLookup.MachineItemType);
    }

    /// <summary>
    /// Listener list for MachineItemType.
    /// </summary>
    public MachineItemTypeListenerComponent machineItemTypeListener { get { return (MachineItemTypeListenerComponent)GetComponent(GameComponentsLookup.MachineItemTypeListener); } }
    public bool hasMachineItemTypeListener { get { return HasComponent(GameComponentsLookup.MachineItemTypeListener); } }

    /// <summary>
    /// Attaches the list; throws if the component already exists.
    /// </summary>
    public void AddMachineItemTypeListener(System.Collections.Generic.List<IMachineItemTypeListener> newValue) {
        var index = GameComponentsLookup.MachineItemTypeListener;
        var component = (MachineItemTypeListenerComponent)CreateComponent(index, typeof(MachineItemTypeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the list reference with newValue.
    /// </summary>
    public void ReplaceMachineItemTypeListener(System.Collections.Generic.List<IMachineItemTypeListener> newValue) {
        var index = GameComponentsLookup.MachineItemTypeListener;
        var component = (MachineItemTypeListenerComponent)CreateComponent(index, typeof(MachineItemTypeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all MachineItemType listeners.
    /// </summary>
    public void RemoveMachineItemTypeListener() {
        RemoveComponent(GameComponentsLookup.MachineItemTypeListener);
    }

    /// <summary>
    /// Appends to the existing list or to a new one, then calls Replace.
    /// </summary>
    public void AddMachineItemTypeListener(IMachineItemTypeListener value) {
        var list = hasMachineItemTypeListener
            ? machineItemTypeListener.value
            : new System.Collections.Generic.List<IMachineItemTypeListener>();
        list.Add(value);
        ReplaceMachineItemTypeListener(list);
    }

    /// <summary>
    /// Removes the first equal listener. By default an empty list removes the component.
    /// </summary>
    public void RemoveMachineItemTypeListener(IMachineItemTypeListener value, bool removeComponentWhenEmpty = true) {
        var list = machineItemTypeListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveMachineItemTypeListener();
        } else {
            ReplaceMachineItemTypeListener(list);
        }
    }

    /// <summary>
    /// Listener list component for the Machine marker.
    /// </summary>
    public MachineListenerComponent machineListener { get { return (MachineListenerComponent)GetComponent(GameComponentsLookup.MachineListener); } }
    public bool hasMachineListener { get { return HasComponent(GameComponentsLookup.MachineListener); } }

    /// <summary>
    /// Attaches the listener list; throws if it is already present.
    /// </summary>
    public void AddMachineListener(System.Collections.Generic.List<IMachineListener> newValue) {
        var index = GameComponentsLookup.MachineListener;
        var component = (MachineListenerComponent)CreateComponent(index, typeof(MachineListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in newValue as the list.
    /// </summary>
    public void ReplaceMachineListener(System.Collections.Generic.List<IMachineListener> newValue) {
        var index = GameComponentsLookup.MachineListener;
        var component = (MachineListenerComponent)CreateComponent(index, typeof(MachineListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all Machine listeners.
    /// </summary>
    public void RemoveMachineListener() {
        RemoveComponent(GameComponentsLookup.MachineListener);
    }

    /// <summary>
    /// Example: an empty list kept from an earlier removal with false; adding m gives [m] in that
    /// same list.
    /// </summary>
    public void AddMachineListener(IMachineListener value) {
        var list = hasMachineListener
            ? machineListener.value
            : new System.Collections.Generic.List<IMachineListener>();
        list.Add(value);
        ReplaceMachineListener(list);
    }

    /// <summary>
    /// The MachineListener component must be attached; the getter throws otherwise.
    /// </summary>
    public void RemoveMachineListener(IMachineListener value, bool removeComponentWhenEmpty = true) {
        var list = machineListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveMachineListener();
        } else {
            ReplaceMachineListener(list);
        }
    }

    /// <summary>
    /// The locked state is stored as an int, not a bool.
    /// </summary>
    public MachineLockedComponent machineLocked { get { return (MachineLockedComponent)GetComponent(GameComponentsLookup.MachineLocked); } }
    public bool hasMachineLocked { get { return HasComponent(GameComponentsLookup.MachineLocked); } }

    /// <summary>
    /// Any int is stored as given.
    /// </summary>
    public void AddMachineLocked(int newValue) {
        var index = GameComponentsLookup.MachineLocked;
        var component = (MachineLockedComponent)CreateComponent(index, typeof(MachineLockedComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the int, adding the component when it is missing.
    /// </summary>
    public void ReplaceMachineLocked(int newValue) {
        var index = GameComponentsLookup.MachineLocked;
        var component = (MachineLockedComponent)CreateComponent(index, typeof(MachineLockedComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing is different from storing zero: afterwards hasMachineLocked is false.
    /// </summary>
    public void RemoveMachineLocked() {
        RemoveComponent(GameComponentsLookup.MachineLocked);
    }

    /// <summary>
    /// Listener list for MachineLocked.
    /// </summary>
    public MachineLockedListenerComponent machineLockedListener { get { return (MachineLockedListenerComponent)GetComponent(GameComponentsLookup.MachineLockedListener); } }
    public bool hasMachineLockedListener { get { return HasComponent(GameComponentsLookup.MachineLockedListener); } }

    /// <summary>
    /// First attach; throws if the component is already present.
    /// </summary>
    public void AddMachineLockedListener(System.Collections.Generic.List<IMachineLockedListener> newValue) {
        var index = GameComponentsLookup.MachineLockedListener;
        var component = (MachineLockedListenerComponent)CreateComponent(index, typeof(MachineLockedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the listener list as a whole.
    /// </summary>
    public void ReplaceMachineLockedListener(System.Collections.Generic.List<IMachineLockedListener> newValue) {
        var index = GameComponentsLookup.MachineLockedListener;
        var component = (MachineLockedListenerComponent)CreateComponent(index, typeof(MachineLockedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the MachineLocked listeners in one call.
    /// </summary>
    public void RemoveMachineLockedListener() {
        RemoveComponent(GameComponentsLookup.MachineLockedListener);
    }

    /// <summary>
    /// Creates the list on first use, appends, and publishes it again.
    /// </summary>
    public void AddMachineLockedListener(IMachineLockedListener value) {
        var list = hasMachineLockedListener
            ? machineLockedListener.value
            : new System.Collections.Generic.List<IMachineLockedListener>();
        list.Add(value);
        ReplaceMachineLockedListener(list);
    }

    /// <summary>
    /// Needs the component. Removing an unknown listener still publishes the list again.
    /// </summary>
    public void RemoveMachineLockedListener(IMachineLockedListener value, bool removeComponentWhenEmpty = true) {
        var list = machineLockedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveMachineLockedListener();
        } else {
            ReplaceMachineLockedListener(list);
        }
    }

    /// <summary>
    /// Shared MachineParent marker instance.
    /// </summary>
    static readonly MachineParentComponent machineParentComponent = new MachineParentComponent();

    /// <summary>
    /// Presence-based flag for MachineParent.
    /// </summary>
    public bool isMachineParent {
        get { return HasComponent(GameComponentsLookup.MachineParent); }
        set {
            // Returns early if the entity is already in the requested state.
            if (value != isMachineParent) {
                var index = GameComponentsLookup.MachineParent;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled instance when one is available.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : machineParentComponent;

                    AddComponent(index, component);
                } else {
                    // Removes MachineParent; the instance goes to the pool.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Progress stored as a double; read it only after checking hasMachineProgress.
    /// </summary>
    public MachineProgressComponent machineProgress { get { return (MachineProgressComponent)GetComponent(GameComponentsLookup.MachineProgress); } }
    public bool hasMachineProgress { get { return HasComponent(GameComponentsLookup.MachineProgress); } }

    /// <summary>
    /// No clamping is done here: any double, including NaN or a value above one, is stored.
    /// </summary>
    public void AddMachineProgress(double newValue) {
        var index = GameComponentsLookup.MachineProgress;
        var component = (MachineProgressComponent)CreateComponent(index, typeof(MachineProgressComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The update path. Each call swaps in a new component and raises a replace event.
    /// </summary>
    public void ReplaceMachineProgress(double newValue) {
        var index = GameComponentsLookup.MachineProgress;
        var component = (MachineProgressComponent)CreateComponent(index, typeof(MachineProgressComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the progress component.
    /// </summary>
    public void RemoveMachineProgress() {
        RemoveComponent(GameComponentsLookup.MachineProgress);
    }

    /// <summary>
    /// Shared marker instance for MachinesInitialized.
    /// </summary>
    static readonly MachinesInitializedComponent machinesInitializedComponent = new MachinesInitializedComponent();

    /// <summary>
    /// True while the marker is attached; false before it is set and after it is removed.
    /// </summary>
    public bool isMachinesInitialized {
        get { return HasComponent(GameComponentsLookup.MachinesInitialized); }
        set {
            // Repeated sets to the same state do nothing further.
            if (value != isMachinesInitialized) {
                var index = GameComponentsLookup.MachinesInitialized;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled or the shared instance; there are no fields to fill.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : machinesInitializedComponent;

                    AddComponent(index, component);
                } else {
                    // Unsetting removes the marker.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Three ints: MachineId, OldTierLevel and NewTierLevel. Read only when
    /// hasMachineTierLevelChanged is true.
    /// </summary>
    public MachineTierLevelChangedComponent machineTierLevelChanged { get { return (MachineTierLevelChangedComponent)GetComponent(GameComponentsLookup.MachineTierLevelChanged); } }
    public bool hasMachineTierLevelChanged { get { return HasComponent(GameComponentsLookup.MachineTierLevelChanged); } }

    /// <summary>
    /// All three fields are written before AddComponent, so no stale value from a pooled instance
    /// survives. Example: (4, 2, 3) stores MachineId 4, OldTierLevel 2 and NewTierLevel 3.
    /// </summary>
    public void AddMachineTierLevelChanged(int newMachineId, int newOldTierLevel, int newNewTierLevel) {
        var index = GameComponentsLookup.MachineTierLevelChanged;
        var component = (MachineTierLevelChangedComponent)CreateComponent(index, typeof(MachineTierLevelChangedComponent));
        component.MachineId = newMachineId;
        component.OldTierLevel = newOldTierLevel;
        component.NewTierLevel = newNewTierLevel;
        AddComponent(index, component);
    }

    /// <summary>
    /// The arguments are positional ints of the same type, so swapping old and new still compiles;
    /// named arguments make the order explicit.
    /// </summary>
    public void ReplaceMachineTierLevelChanged(int newMachineId, int newOldTierLevel, int newNewTierLevel) {
        var index = GameComponentsLookup.MachineTierLevelChanged;
        var component = (MachineTierLevelChangedComponent)CreateComponent(index, typeof(MachineTierLevelChangedComponent));
        component.MachineId = newMachineId;
        component.OldTierLevel = newOldTierLevel;
        component.NewTierLevel = newNewTierLevel;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the change record; throws if it is absent.
    /// </summary>
    public void RemoveMachineTierLevelChanged() {
        RemoveComponent(GameComponentsLookup.MachineTierLevelChanged);
    }

    /// <summary>
    /// Shared ManagerParent marker.
    /// </summary>
    static readonly ManagerParentComponent managerParentComponent = new ManagerParentComponent();

    /// <summary>
    /// Flag for the ManagerParent marker.
    /// </summary>
    public bool isManagerParent {
        get { return HasComponent(GameComponentsLookup.ManagerParent); }
        set {
            // Checks the current state before changing it.
            if (value != isManagerParent) {
                var index = GameComponentsLookup.ManagerParent;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Reuses a pooled marker if one is on the stack.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : managerParentComponent;

                    AddComponent(index, component);
                } else {
                    // Removes the marker.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// An int in value; check hasMarkLevel before reading.
    /// </summary>
    public MarkLevelComponent markLevel { get { return (MarkLevelComponent)GetComponent(GameComponentsLookup.MarkLevel); } }
    public bool hasMarkLevel { get { return HasComponent(GameComponentsLookup.MarkLevel); } }

    /// <summary>
    /// Attaches newValue; throws if it is already present.
    /// </summary>
    public void AddMarkLevel(int newValue) {
        var index = GameComponentsLookup.MarkLevel;
        var component = (MarkLevelComponent)CreateComponent(index, typeof(MarkLevelComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the int, adding the component when it is absent.
    /// </summary>
    public void ReplaceMarkLevel(int newValue) {
        var index = GameComponentsLookup.MarkLevel;
        var component = (MarkLevelComponent)CreateComponent(index, typeof(MarkLevelComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes MarkLevel; throws if it is absent.
    /// </summary>
    public void RemoveMarkLevel() {
        RemoveComponent(GameComponentsLookup.MarkLevel);
    }

    /// <summary>
    /// Listener list for MarkLevel.
    /// </summary>
    public MarkLevelListenerComponent markLevelListener { get { return (MarkLevelListenerComponent)GetComponent(GameComponentsLookup.MarkLevelListener); } }
    public bool hasMarkLevelListener { get { return HasComponent(GameComponentsLookup.MarkLevelListener); } }

    /// <summary>
    /// Attaches a whole list; throws if one is already attached.
    /// </summary>
    public void AddMarkLevelListener(System.Collections.Generic.List<IMarkLevelListener> newValue) {
        var index = GameComponentsLookup.MarkLevelListener;
        var component = (MarkLevelListenerComponent)CreateComponent(index, typeof(MarkLevelListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the list reference with newValue.
    /// </summary>
    public void ReplaceMarkLevelListener(System.Collections.Generic.List<IMarkLevelListener> newValue) {
        var index = GameComponentsLookup.MarkLevelListener;
        var component = (MarkLevelListenerComponent)CreateComponent(index, typeof(MarkLevelListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all MarkLevel listeners.
    /// </summary>
    public void RemoveMarkLevelListener() {
        RemoveComponent(GameComponentsLookup.MarkLevelListener);
    }

    /// <summary>
    /// Appends a listener, creating the list when it is first needed.
    /// </summary>
    public void AddMarkLevelListener(IMarkLevelListener value) {
        var list = hasMarkLevelListener
            ? markLevelListener.value
            : new System.Collections.Generic.List<IMarkLevelListener>();
        list.Add(value);
        ReplaceMarkLevelListener(list);
    }

    /// <summary>
    /// Removes the first equal listener; the empty-list rule is the same as in
    /// RemoveAnyNodeListener.
    /// </summary>
    public void RemoveMarkLevelListener(IMarkLevelListener value, bool removeComponentWhenEmpty = true) {
        var list = markLevelListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveMarkLevelListener();
        } else {
            ReplaceMarkLevelListener(list);
        }
    }

    /// <summary>
    /// Shared Maxed marker.
    /// </summary>
    static readonly MaxedComponent maxedComponent = new MaxedComponent();

    /// <summary>
    /// Marker property for Maxed.
    /// </summary>
    public bool isMaxed {
        get { return HasComponent(GameComponentsLookup.Maxed); }
        set {
            // Ignores sets that do not change the state.
            if (value != isMaxed) {
                var index = GameComponentsLookup.Maxed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled instance, or the shared fallback.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : maxedComponent;

                    AddComponent(index, component);
                } else {
                    // Removes Maxed, so the entity leaves groups that require it.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Listener list for the Maxed marker.
    /// </summary>
    public MaxedListenerComponent maxedListener { get { return (MaxedListenerComponent)GetComponent(GameComponentsLookup.MaxedListener); } }
    public bool hasMaxedListener { get { return HasComponent(GameComponentsLookup.MaxedListener); } }

    /// <summary>
    /// Attaches the list; throws if it is already present.
    /// </summary>
    public void AddMaxedListener(System.Collections.Generic.List<IMaxedListener> newValue) {
        var index = GameComponentsLookup.MaxedListener;
        var component = (MaxedListenerComponent)CreateComponent(index, typeof(MaxedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the whole list.
    /// </summary>
    public void ReplaceMaxedListener(System.Collections.Generic.List<IMaxedListener> newValue) {
        var index = GameComponentsLookup.MaxedListener;
        var component = (MaxedListenerComponent)CreateComponent(index, typeof(MaxedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all Maxed listeners.
    /// </summary>
    public void RemoveMaxedListener() {
        RemoveComponent(GameComponentsLookup.MaxedListener);
    }

    /// <summary>
    /// Appends, then Replaces, so the replace event is raised with value already in the list.
    /// </summary>
    public void AddMaxedListener(IMaxedListener value) {
        var list = hasMaxedListener
            ? maxedListener.value
            : new System.Collections.Generic.List<IMaxedListener>();
        list.Add(value);
        ReplaceMaxedListener(list);
    }

    /// <summary>
    /// Needs MaxedListener to be present. The last removal drops the component unless false is
    /// passed.
    /// </summary>
    public void RemoveMaxedListener(IMaxedListener value, bool removeComponentWhenEmpty = true) {
        var list = maxedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveMaxedListener();
        } else {
            ReplaceMaxedListener(list);
        }
    }

    /// <summary>
    /// Shared MilestoneUnlocksParent marker.
    /// </summary>
    static readonly MilestoneUnlocksParentComponent milestoneUnlocksParentComponent = new MilestoneUnlocksParentComponent();

    /// <summary>
    /// Flag property for MilestoneUnlocksParent.
    /// </summary>
    public bool isMilestoneUnlocksParent {
        get { return HasComponent(GameComponentsLookup.MilestoneUnlocksParent); }
        set {
            // Goes further only on an actual change.
            if (value != isMilestoneUnlocksParent) {
                var index = GameComponentsLookup.MilestoneUnlocksParent;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled or the shared instance.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : milestoneUnlocksParentComponent;

                    AddComponent(index, component);
                } else {
                    // Removes the marker.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a MultipleUpgradeType in Value.
    /// </summary>
    public MultipleUpgradeComponent multipleUpgrade { get { return (MultipleUpgradeComponent)GetComponent(GameComponentsLookup.MultipleUpgrade); } }
    public bool hasMultipleUpgrade { get { return HasComponent(GameComponentsLookup.MultipleUpgrade); } }

    /// <summary>
    /// Attaches the upgrade type; throws if it is already present.
    /// </summary>
    public void AddMultipleUpgrade(MultipleUpgradeType newValue) {
        var index = GameComponentsLookup.MultipleUpgrade;
        var component = (MultipleUpgradeComponent)CreateComponent(index, typeof(MultipleUpgradeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes the type through Replace.
    /// </summary>
    public void ReplaceMultipleUpgrade(MultipleUpgradeType newValue) {
        var index = GameComponentsLookup.MultipleUpgrade;
        var component = (MultipleUpgradeComponent)CreateComponent(index, typeof(MultipleUpgradeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes MultipleUpgrade.
    /// </summary>
    public void RemoveMultipleUpgrade() {
        RemoveComponent(GameComponentsLookup.MultipleUpgrade);
    }

    /// <summary>
    /// Listener list for MultipleUpgrade.
    /// </summary>
    public MultipleUpgradeListenerComponent multipleUpgradeListener { get { return (MultipleUpgradeListenerComponent)GetComponent(GameComponentsLookup.MultipleUpgradeListener); } }
    public bool hasMultipleUpgradeListener { get { return HasComponent(GameComponentsLookup.MultipleUpgradeListener); } }

    /// <summary>
    /// Attaches the supplied list once.
    /// </summary>
    public void AddMultipleUpgradeListener(System.Collections.Generic.List<IMultipleUpgradeListener> newValue) {
        var index = GameComponentsLookup.MultipleUpgradeListener;
        var component = (MultipleUpgradeListenerComponent)CreateComponent(index, typeof(MultipleUpgradeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the listener list.
    /// </summary>
    public void ReplaceMultipleUpgradeListener(System.Collections.Generic.List<IMultipleUpgradeListener> newValue) {
        var index = GameComponentsLookup.MultipleUpgradeListener;
        var component = (MultipleUpgradeListenerComponent)CreateComponent(index, typeof(MultipleUpgradeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes every MultipleUpgrade listener.
    /// </summary>
    public void RemoveMultipleUpgradeListener() {
        RemoveComponent(GameComponentsLookup.MultipleUpgradeListener);
    }

    /// <summary>
    /// Example: list [a]. Adding b gives [a, b] in the same list, followed by a Replace.
    /// </summary>
    public void AddMultipleUpgradeListener(IMultipleUpgradeListener value) {
        var list = hasMultipleUpgradeListener
            ? multipleUpgradeListener.value
            : new System.Collections.Generic.List<IMultipleUpgradeListener>();
        list.Add(value);
        ReplaceMultipleUpgradeListener(list);
    }

    /// <summary>
    /// Removes one copy of value. By default an empty list removes the component.
    /// </summary>
    public void RemoveMultipleUpgradeListener(IMultipleUpgradeListener value, bool removeComponentWhenEmpty = true) {
        var list = multipleUpgradeListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveMultipleUpgradeListener();
        } else {
            ReplaceMultipleUpgradeListener(list);
        }
    }

    /// <summary>
    /// Two fields: type, a MultiplierType, and value, a ClampedDouble.
    /// </summary>
    public MultiplierComponent multiplier { get { return (MultiplierComponent)GetComponent(GameComponentsLookup.Multiplier); } }
    public bool hasMultiplier { get { return HasComponent(GameComponentsLookup.Multiplier); } }

    /// <summary>
    /// Both fields are set before the component is attached, so a pooled instance carries no
    /// leftover type or value.
    /// </summary>
    public void AddMultiplier(MultiplierType newType, ClampedDouble newValue) {
        var index = GameComponentsLookup.Multiplier;
        var component = (MultiplierComponent)CreateComponent(index, typeof(MultiplierComponent));
        component.type = newType;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// There is no way here to change only one field. To update just the value, pass the current
    /// type again.
    /// </summary>
    public void ReplaceMultiplier(MultiplierType newType, ClampedDouble newValue) {
        var index = GameComponentsLookup.Multiplier;
        var component = (MultiplierComponent)CreateComponent(index, typeof(MultiplierComponent));
        component.type = newType;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the type and value together.
    /// </summary>
    public void RemoveMultiplier() {
        RemoveComponent(GameComponentsLookup.Multiplier);
    }

    /// <summary>
    /// An int in value; check hasMultiplierLevel before reading.
    /// </summary>
    public MultiplierLevelComponent multiplierLevel { get { return (MultiplierLevelComponent)GetComponent(GameComponentsLookup.MultiplierLevel); } }
    public bool hasMultiplierLevel { get { return HasComponent(GameComponentsLookup.MultiplierLevel); } }

    /// <summary>
    /// Attaches the level; throws if it is already present.
    /// </summary>
    public void AddMultiplierLevel(int newValue) {
        var index = GameComponentsLookup.MultiplierLevel;
        var component = (MultiplierLevelComponent)CreateComponent(index, typeof(MultiplierLevelComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the level through Replace.
    /// </summary>
    public void ReplaceMultiplierLevel(int newValue) {
        var index = GameComponentsLookup.MultiplierLevel;
        var component = (MultiplierLevelComponent)CreateComponent(index, typeof(MultiplierLevelComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes MultiplierLevel.
    /// </summary>
    public void RemoveMultiplierLevel() {
        RemoveComponent(GameComponentsLookup.MultiplierLevel);
    }

    /// <summary>
    /// Listener list for MultiplierLevel.
    /// </summary>
    public MultiplierLevelListenerComponent multiplierLevelListener { get { return (MultiplierLevelListenerComponent)GetComponent(GameComponentsLookup.MultiplierLevelListener); } }
    public bool hasMultiplierLevelListener { get { return HasComponent(GameComponentsLookup.MultiplierLevelListener); } }

    /// <summary>
    /// Attaches the list; throws if it is already present.
    /// </summary>
    public void AddMultiplierLevelListener(System.Collections.Generic.List<IMultiplierLevelListener> newValue) {
        var index = GameComponentsLookup.MultiplierLevelListener;
        var component = (MultiplierLevelListenerComponent)CreateComponent(index, typeof(MultiplierLevelListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the list.
    /// </summary>
    public void ReplaceMultiplierLevelListener(System.Collections.Generic.List<IMultiplierLevelListener> newValue) {
        var index = GameComponentsLookup.MultiplierLevelListener;
        var component = (MultiplierLevelListenerComponent)CreateComponent(index, typeof(MultiplierLevelListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all MultiplierLevel listeners.
    /// </summary>
    public void RemoveMultiplierLevelListener() {
        RemoveComponent(GameComponentsLookup.MultiplierLevelListener);
    }

    /// <summary>
    /// Starts or extends the list, then publishes it.
    /// </summary>
    public void AddMultiplierLevelListener(IMultiplierLevelListener value) {
        var list = hasMultiplierLevelListener
            ? multiplierLevelListener.value
            : new System.Collections.Generic.List<IMultiplierLevelListener>();
        list.Add(value);
        ReplaceMultiplierLevelListener(list);
    }

    /// <summary>
    /// Throws without the component; otherwise removes the first match.
    /// </summary>
    public void RemoveMultiplierLevelListener(IMultiplierLevelListener value, bool removeComponentWhenEmpty = true) {
        var list = multiplierLevelListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveMultiplierLevelListener();
        } else {
            ReplaceMultiplierLevelListener(list);
        }
    }

    /// <summary>
    /// Holds a MultiplierId in value.
    /// </summary>
    public MultiplierUpgradeIdComponent multiplierUpgradeId { get { return (MultiplierUpgradeIdComponent)GetComponent(GameComponentsLookup.MultiplierUpgradeId); } }
    public bool hasMultiplierUpgradeId { get { return HasComponent(GameComponentsLookup.MultiplierUpgradeId); } }

    /// <summary>
    /// Attaches the id; throws if it is already present.
    /// </summary>
    public void AddMultiplierUpgradeId(MultiplierId newValue) {
        var index = GameComponentsLookup.MultiplierUpgradeId;
        var component = (MultiplierUpgradeIdComponent)CreateComponent(index, typeof(MultiplierUpgradeIdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the id.
    /// </summary>
    public void ReplaceMultiplierUpgradeId(MultiplierId newValue) {
        var index = GameComponentsLookup.MultiplierUpgradeId;
        var component = (MultiplierUpgradeIdComponent)CreateComponent(index, typeof(MultiplierUpgradeIdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes MultiplierUpgradeId.
    /// </summary>
    public void RemoveMultiplierUpgradeId() {
        RemoveComponent(GameComponentsLookup.MultiplierUpgradeId);
    }

    /// <summary>
    /// Holds a reference to another GameEntity. Nothing here keeps that reference in step with the
    /// other entity's state.
    /// </summary>
    public NextNodeComponent nextNode { get { return (NextNodeComponent)GetComponent(GameComponentsLookup.NextNode); } }
    public bool hasNextNode { get { return HasComponent(GameComponentsLookup.NextNode); } }

    /// <summary>
    /// Links this entity to newValue; the reference is stored as given.
    /// </summary>
    public void AddNextNode(GameEntity newValue) {
        var index = GameComponentsLookup.NextNode;
        var component = (NextNodeComponent)CreateComponent(index, typeof(NextNodeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Relinks to a different entity. The replace event is raised on this entity, not on newValue.
    /// </summary>
    public void ReplaceNextNode(GameEntity newValue) {
        var index = GameComponentsLookup.NextNode;
        var component = (NextNodeComponent)CreateComponent(index, typeof(NextNodeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Unlinks this entity; the other entity is unaffected.
    /// </summary>
    public void RemoveNextNode() {
        RemoveComponent(GameComponentsLookup.NextNode);
    }

    /// <summary>
    /// Listener list for NextNode changes.
    /// </summary>
    public NextNodeListenerComponent nextNodeListener { get { return (NextNodeListenerComponent)GetComponent(GameComponentsLookup.NextNodeListener); } }
    public bool hasNextNodeListener { get { return HasComponent(GameComponentsLookup.NextNodeListener); } }

    /// <summary>
    /// Attaches the list; throws if it is already present.
    /// </summary>
    public void AddNextNodeListener(System.Collections.Generic.List<INextNodeListener> newValue) {
        var index = GameComponentsLookup.NextNodeListener;
        var component = (NextNodeListenerComponent)CreateComponent(index, typeof(NextNodeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the list.
    /// </summary>
    public void ReplaceNextNodeListener(System.Collections.Generic.List<INextNodeListener> newValue) {
        var index = GameComponentsLookup.NextNodeListener;
        var component = (NextNodeListenerComponent)CreateComponent(index, typeof(NextNodeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all NextNode listeners.
    /// </summary>
    public void RemoveNextNodeListener() {
        RemoveComponent(GameComponentsLookup.NextNodeListener);
    }

    /// <summary>
    /// Creates the list when first needed, appends, and publishes it again.
    /// </summary>
    public void AddNextNodeListener(INextNodeListener value) {
        var list = hasNextNodeListener
            ? nextNodeListener.value
            : new System.Collections.Generic.List<INextNodeListener>();
        list.Add(value);
        ReplaceNextNodeListener(list);
    }

    /// <summary>
    /// Requires the component. By default it is dropped on the last removal.
    /// </summary>
    public void RemoveNextNodeListener(INextNodeListener value, bool removeComponentWhenEmpty = true) {
        var list = nextNodeListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveNextNodeListener();
        } else {
            ReplaceNextNodeListener(list);
        }
    }

    /// <summary>
    /// A separate listener list at its own index, independent of NextNodeListener.
    /// </summary>
    public NextNodeRemovedListenerComponent nextNodeRemovedListener { get { return (NextNodeRemovedListenerComponent)GetComponent(GameComponentsLookup.NextNodeRemovedListener); } }
    public bool hasNextNodeRemovedListener { get { return HasComponent(GameComponentsLookup.NextNodeRemovedListener); } }

    /// <summary>
    /// Attaches the list; throws if it is already present.
    /// </summary>
    public void AddNextNodeRemovedListener(System.Collections.Generic.List<INextNodeRemovedListener> newValue) {
        var index = GameComponentsLookup.NextNodeRemovedListener;
        var component = (NextNodeRemovedListenerComponent)CreateComponent(index, typeof(NextNodeRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the list.
    /// </summary>
    public void ReplaceNextNodeRemovedListener(System.Collections.Generic.List<INextNodeRemovedListener> newValue) {
        var index = GameComponentsLookup.NextNodeRemovedListener;
        var component = (NextNodeRemovedListenerComponent)CreateComponent(index, typeof(NextNodeRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes every listener in this list.
    /// </summary>
    public void RemoveNextNodeRemovedListener() {
        RemoveComponent(GameComponentsLookup.NextNodeRemovedListener);
    }

    /// <summary>
    /// Appends to the list at the NextNodeRemovedListener index only.
    /// </summary>
    public void AddNextNodeRemovedListener(INextNodeRemovedListener value) {
        var list = hasNextNodeRemovedListener
            ? nextNodeRemovedListener.value
            : new System.Collections.Generic.List<INextNodeRemovedListener>();
        list.Add(value);
        ReplaceNextNodeRemovedListener(list);
    }

    /// <summary>
    /// Same rules as the other single-listener removals.
    /// </summary>
    public void RemoveNextNodeRemovedListener(INextNodeRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = nextNodeRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveNextNodeRemovedListener();
        } else {
            ReplaceNextNodeRemovedListener(list);
        }
    }

    /// <summary>
    /// Shared NoAds marker.
    /// </summary>
    static readonly NoAdsComponent noAdsComponent = new NoAdsComponent();

    /// <summary>
    /// True while NoAds is attached.
    /// </summary>
    public bool isNoAds {
        get { return HasComponent(GameComponentsLookup.NoAds); }
        set {
            // Acts only on an actual change.
            if (value != isNoAds) {
                var index = GameComponentsLookup.NoAds;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled instance first.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : noAdsComponent;

                    AddComponent(index, component);
                } else {
                    // Removes NoAds.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// An int in value; check hasNode before reading.
    /// </summary>
    public NodeComponent node { get { return (NodeComponent)GetComponent(GameComponentsLookup.Node); } }
    public bool hasNode { get { return HasComponent(GameComponentsLookup.Node); } }

    /// <summary>
    /// Attaches newValue; throws if it is already present.
    /// </summary>
    public void AddNode(int newValue) {
        var index = GameComponentsLookup.Node;
        var component = (NodeComponent)CreateComponent(index, typeof(NodeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the value through Replace.
    /// </summary>
    public void ReplaceNode(int newValue) {
        var index = GameComponentsLookup.Node;
        var component = (NodeComponent)CreateComponent(index, typeof(NodeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes Node.
    /// </summary>
    public void RemoveNode() {
        RemoveComponent(GameComponentsLookup.Node);
    }

    /// <summary>
    /// Two fields: id, a string, and value, a DesperateDevs.Utils.ObjectPool&lt;IView&gt;.
    /// </summary>
    public ObjectPoolComponent objectPool { get { return (ObjectPoolComponent)GetComponent(GameComponentsLookup.ObjectPool); } }
    public bool hasObjectPool { get { return HasComponent(GameComponentsLookup.ObjectPool); } }

    /// <summary>
    /// Both fields are written before the component is attached. The pool object is stored by
    /// reference, so the entity and the caller share it.
    /// </summary>
    public void AddObjectPool(string newId, DesperateDevs.Utils.ObjectPool<IView> newValue) {
        var index = GameComponentsLookup.ObjectPool;
        var component = (ObjectPoolComponent)CreateComponent(index, typeof(ObjectPoolComponent));
        component.id = newId;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Pass both arguments even to change only one; the whole component is swapped.
    /// </summary>
    public void ReplaceObjectPool(string newId, DesperateDevs.Utils.ObjectPool<IView> newValue) {
        var index = GameComponentsLookup.ObjectPool;
        var component = (ObjectPoolComponent)CreateComponent(index, typeof(ObjectPoolComponent));
        component.id = newId;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component from the entity; this call does not touch the ObjectPool object
    /// itself.
    /// </summary>
    public void RemoveObjectPool() {
        RemoveComponent(GameComponentsLookup.ObjectPool);
    }

    /// <summary>
    /// Shared OpenShop marker.
    /// </summary>
    static readonly OpenShopComponent openShopComponent = new OpenShopComponent();

    /// <summary>
    /// Marker property for OpenShop.
    /// </summary>
    public bool isOpenShop {
        get { return HasComponent(GameComponentsLookup.OpenShop); }
        set {
            // Goes on only when the state differs.
            if (value != isOpenShop) {
                var index = GameComponentsLookup.OpenShop;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled instance or the shared one.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : openShopComponent;

                    AddComponent(index, component);
                } else {
                    // Removes OpenShop.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a ShopType in Value.
    /// </summary>
    public OpenShopTypeComponent openShopType { get { return (OpenShopTypeComponent)GetComponent(GameComponentsLookup.OpenShopType); } }
    public bool hasOpenShopType { get { return HasComponent(GameComponentsLookup.OpenShopType); } }

    /// <summary>
    /// Attaches the type; throws if it is already present.
    /// </summary>
    public void AddOpenShopType(ShopType newValue) {
        var index = GameComponentsLookup.OpenShopType;
        var component = (OpenShopTypeComponent)CreateComponent(index, typeof(OpenShopTypeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the shop type.
    /// </summary>
    public void ReplaceOpenShopType(ShopType newValue) {
        var index = GameComponentsLookup.OpenShopType;
        var component = (OpenShopTypeComponent)CreateComponent(index, typeof(OpenShopTypeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes OpenShopType; isOpenShop is a separate component and is left as it is.
    /// </summary>
    public void RemoveOpenShopType() {
        RemoveComponent(GameComponentsLookup.OpenShopType);
    }

    /// <summary>
    /// Holds a HashSet&lt;int&gt; in Value. The set is live: changing it needs no Replace, but also
    /// raises no event.
    /// </summary>
    public OwnedMoneyAutomationUpgradesComponent ownedMoneyAutomationUpgrades { get { return (OwnedMoneyAutomationUpgradesComponent)GetComponent(GameComponentsLookup.OwnedMoneyAutomationUpgrades); } }
    public bool hasOwnedMoneyAutomationUpgrades { get { return HasComponent(GameComponentsLookup.OwnedMoneyAutomationUpgrades); } }

    /// <summary>
    /// The set is stored by reference, so a caller that keeps newValue can change the entity's data
    /// without going through this class.
    /// </summary>
    public void AddOwnedMoneyAutomationUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var index = GameComponentsLookup.OwnedMoneyAutomationUpgrades;
        var component = (OwnedMoneyAutomationUpgradesComponent)CreateComponent(index, typeof(OwnedMoneyAutomationUpgradesComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// To publish an in-place change to the set, pass the same set here. The new component instance
    /// makes it a replace event.
    /// </summary>
    public void ReplaceOwnedMoneyAutomationUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var index = GameComponentsLookup.OwnedMoneyAutomationUpgrades;
        var component = (OwnedMoneyAutomationUpgradesComponent)CreateComponent(index, typeof(OwnedMoneyAutomationUpgradesComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component from the entity; the set object itself is not cleared here.
    /// </summary>
    public void RemoveOwnedMoneyAutomationUpgrades() {
        RemoveComponent(GameComponentsLookup.OwnedMoneyAutomationUpgrades);
    }

    /// <summary>
    /// A HashSet&lt;int&gt; in Value. A set holds no duplicates, so adding an id twice leaves one
    /// copy.
    /// </summary>
    public OwnedMoneyCostReductionUpgradesComponent ownedMoneyCostReductionUpgrades { get { return (OwnedMoneyCostReductionUpgradesComponent)GetComponent(GameComponentsLookup.OwnedMoneyCostReductionUpgrades); } }
    public bool hasOwnedMoneyCostReductionUpgrades { get { return HasComponent(GameComponentsLookup.OwnedMoneyCostReductionUpgrades); } }

    /// <summary>
    /// Attaches the set; throws if it is already present.
    /// </summary>
    public void AddOwnedMoneyCostReductionUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var index = GameComponentsLookup.OwnedMoneyCostReductionUpgrades;
        var component = (OwnedMoneyCostReductionUpgradesComponent)CreateComponent(index, typeof(OwnedMoneyCostReductionUpgradesComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in newValue as the set.
    /// </summary>
    public void ReplaceOwnedMoneyCostReductionUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var index = GameComponentsLookup.OwnedMoneyCostReductionUpgrades;
        var component = (OwnedMoneyCostReductionUpgradesComponent)CreateComponent(index, typeof(OwnedMoneyCostReductionUpgradesComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the cost-reduction set component.
    /// </summary>
    public void RemoveOwnedMoneyCostReductionUpgrades() {
        RemoveComponent(GameComponentsLookup.OwnedMoneyCostReductionUpgrades);
    }

    /// <summary>
    /// A set of MultiplierId rather than int; membership uses MultiplierId equality.
    /// </summary>
    public OwnedMoneyMultiplierUpgradesComponent ownedMoneyMultiplierUpgrades { get { return (OwnedMoneyMultiplierUpgradesComponent)GetComponent(GameComponentsLookup.OwnedMoneyMultiplierUpgrades); } }
    public bool hasOwnedMoneyMultiplierUpgrades { get { return HasComponent(GameComponentsLookup.OwnedMoneyMultiplierUpgrades); } }

    /// <summary>
    /// Attaches the set by reference; throws if it is already present.
    /// </summary>
    public void AddOwnedMoneyMultiplierUpgrades(System.Collections.Generic.HashSet<MultiplierId> newValue) {
        var index = GameComponentsLookup.OwnedMoneyMultiplierUpgrades;
        var component = (OwnedMoneyMultiplierUpgradesComponent)CreateComponent(index, typeof(OwnedMoneyMultiplierUpgradesComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the set reference.
    /// </summary>
    public void ReplaceOwnedMoneyMultiplierUpgrades(System.Collections.Generic.HashSet<MultiplierId> newValue) {
        var index = GameComponentsLookup.OwnedMoneyMultiplierUpgrades;
        var component = (OwnedMoneyMultiplierUpgradesComponent)CreateComponent(index, typeof(OwnedMoneyMultiplierUpgradesComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the set component.
    /// </summary>
    public void RemoveOwnedMoneyMultiplierUpgrades() {
        RemoveComponent(GameComponentsLookup.OwnedMoneyMultiplierUpgrades);
    }

    /// <summary>
    /// A HashSet&lt;int&gt; in Value; check the has-property before reading.
    /// </summary>
    public OwnedPrestigeAddedLevelsUpgradesComponent ownedPrestigeAddedLevelsUpgrades { get { return (OwnedPrestigeAddedLevelsUpgradesComponent)GetComponent(GameComponentsLookup.OwnedPrestigeAddedLevelsUpgrades); } }
    public bool hasOwnedPrestigeAddedLevelsUpgrades { get { return HasComponent(GameComponentsLookup.OwnedPrestigeAddedLevelsUpgrades); } }

    /// <summary>
    /// Attaches the set; throws if it is already present.
    /// </summary>
    public void AddOwnedPrestigeAddedLevelsUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var index = GameComponentsLookup.OwnedPrestigeAddedLevelsUpgrades;
        var component = (OwnedPrestigeAddedLevelsUpgradesComponent)CreateComponent(index, typeof(OwnedPrestigeAddedLevelsUpgradesComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the set reference.
    /// </summary>
    public void ReplaceOwnedPrestigeAddedLevelsUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var index = GameComponentsLookup.OwnedPrestigeAddedLevelsUpgrades;
        var component = (OwnedPrestigeAddedLevelsUpgradesComponent)CreateComponent(index, typeof(OwnedPrestigeAddedLevelsUpgradesComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the set component.
    /// </summary>
    public void RemoveOwnedPrestigeAddedLevelsUpgrades() {
        RemoveComponent(GameComponentsLookup.OwnedPrestigeAddedLevelsUpgrades);
    }

    /// <summary>
    /// A HashSet&lt;int&gt; in Value; membership checks take constant time on average.
    /// </summary>
    public OwnedPrestigeEffectUpgradesComponent ownedPrestigeEffectUpgrades { get { return (OwnedPrestigeEffectUpgradesComponent)GetComponent(GameComponentsLookup.OwnedPrestigeEffectUpgrades); } }
    public bool hasOwnedPrestigeEffectUpgrades { get { return HasComponent(GameComponentsLookup.OwnedPrestigeEffectUpgrades); } }

    /// <summary>
    /// Fails if this entity already has such a set.
    /// </summary>
    public void AddOwnedPrestigeEffectUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var index = GameComponentsLookup.OwnedPrestigeEffectUpgrades;
        var component = (OwnedPrestigeEffectUpgradesComponent)CreateComponent(index, typeof(OwnedPrestigeEffectUpgradesComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the set; the entity no longer holds the old set object.
    /// </summary>
    public void ReplaceOwnedPrestigeEffectUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var index = GameComponentsLookup.OwnedPrestigeEffectUpgrades;
        var component = (OwnedPrestigeEffectUpgradesComponent)CreateComponent(index, typeof(OwnedPrestigeEffectUpgradesComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component.
    /// </summary>
    public void RemoveOwnedPrestigeEffectUpgrades() {
        RemoveComponent(GameComponentsLookup.OwnedPrestigeEffectUpgrades);
    }

    /// <summary>
    /// A HashSet&lt;int&gt; in Value, like the other owned-upgrade sets.
    /// </summary>
    public OwnedPrestigeMultiplierUpgradesComponent ownedPrestigeMultiplierUpgrades { get { return (OwnedPrestigeMultiplierUpgradesComponent)GetComponent(GameComponentsLookup.OwnedPrestigeMultiplierUpgrades); } }
    public bool hasOwnedPrestigeMultiplierUpgrades { get { return HasComponent(GameComponentsLookup.OwnedPrestigeMultiplierUpgrades); } }

    /// <summary>
    /// First attach of the set.
    /// </summary>
    public void AddOwnedPrestigeMultiplierUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var index = GameComponentsLookup.OwnedPrestigeMultiplierUpgrades;
        var component = (OwnedPrestigeMultiplierUpgradesComponent)CreateComponent(index, typeof(OwnedPrestigeMultiplierUpgradesComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the set.
    /// </summary>
    public void ReplaceOwnedPrestigeMultiplierUpgrades(System.Collections.Generic.HashSet<int> newValue) {
        var index = GameComponentsLookup.OwnedPrestigeMultiplierUpgrades;
        var component = (OwnedPrestigeMultiplierUpgradesComponent)CreateComponent(index, typeof(OwnedPrestigeMultiplierUpgradesComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the set component.
    /// </summary>
    public void RemoveOwnedPrestigeMultiplierUpgrades() {
        RemoveComponent(GameComponentsLookup.OwnedPrestigeMultiplierUpgrades);
    }

    /// <summary>
    /// Shared PanelParent marker.
    /// </summary>
    static readonly PanelParentComponent panelParentComponent = new PanelParentComponent();

    /// <summary>
    /// Whether PanelParent is present is the whole value.
    /// </summary>
    public bool isPanelParent {
        get { return HasComponent(GameComponentsLookup.PanelParent); }
        set {
            // Skips sets that change nothing.
            if (value != isPanelParent) {
                var index = GameComponentsLookup.PanelParent;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled or the shared instance.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : panelParentComponent;

                    AddComponent(index, component);
                } else {
                    // Removes PanelParent.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds an IView reference in value; unrelated to the parent markers such as isPanelParent.
    /// </summary>
    public ParentComponent parent { get { return (ParentComponent)GetComponent(GameComponentsLookup.Parent); } }
    public bool hasParent { get { return HasComponent(GameComponentsLookup.Parent); } }

    /// <summary>
    /// Stores the view reference; throws if a Parent is already attached.
    /// </summary>
    public void AddParent(IView newValue) {
        var index = GameComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Points the entity at another view.
    /// </summary>
    public void ReplaceParent(IView newValue) {
        var index = GameComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the Parent link.
    /// </summary>
    public void RemoveParent() {
        RemoveComponent(GameComponentsLookup.Parent);
    }

    /// <summary>
    /// Shared Pooled marker.
    /// </summary>
    static readonly PooledComponent pooledComponent = new PooledComponent();

    /// <summary>
    /// Flag property for Pooled.
    /// </summary>
    public bool isPooled {
        get { return HasComponent(GameComponentsLookup.Pooled); }
        set {
            // Goes on only on a real change.
            if (value != isPooled) {
                var index = GameComponentsLookup.Pooled;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled instance, or the shared fallback.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : pooledComponent;

                    AddComponent(index, component);
                } else {
                    // Removes the Pooled marker.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// A Vector2 in Value. Because it is a struct, copying Value into a local gives an independent
    /// copy.
    /// </summary>
    public PositionComponent position { get { return (PositionComponent)GetComponent(GameComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(GameComponentsLookup.Position); } }

    /// <summary>
    /// Attaches a position; throws if one is already present.
    /// </summary>
    public void AddPosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changing x or y directly on Value changes the component without an event; calling Replace
    /// raises one.
    /// </summary>
    public void ReplacePosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.Position;
        var component = (PositionComponent)CreateComponent(index, typeof(PositionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes Position.
    /// </summary>
    public void RemovePosition() {
        RemoveComponent(GameComponentsLookup.Position);
    }

    /// <summary>
    /// Listener list for Position.
    /// </summary>
    public PositionListenerComponent positionListener { get { return (PositionListenerComponent)GetComponent(GameComponentsLookup.PositionListener); } }
    public bool hasPositionListener { get { return HasComponent(GameComponentsLookup.PositionListener); } }

    /// <summary>
    /// Attaches the list; throws if it is already present.
    /// </summary>
    public void AddPositionListener(System.Collections.Generic.List<IPositionListener> newValue) {
        var index = GameComponentsLookup.PositionListener;
        var component = (PositionListenerComponent)CreateComponent(index, typeof(PositionListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the list.
    /// </summary>
    public void ReplacePositionListener(System.Collections.Generic.List<IPositionListener> newValue) {
        var index = GameComponentsLookup.PositionListener;
        var component = (PositionListenerComponent)CreateComponent(index, typeof(PositionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all Position listeners.
    /// </summary>
    public void RemovePositionListener() {
        RemoveComponent(GameComponentsLookup.PositionListener);
    }

    /// <summary>
    /// Appends and publishes the list again.
    /// </summary>
    public void AddPositionListener(IPositionListener value) {
        var list = hasPositionListener
            ? positionListener.value
            : new System.Collections.Generic.List<IPositionListener>();
        list.Add(value);
        ReplacePositionListener(list);
    }

    /// <summary>
    /// Needs the component. By default it is dropped on the last removal.
    /// </summary>
    public void RemovePositionListener(IPositionListener value, bool removeComponentWhenEmpty = true) {
        var list = positionListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePositionListener();
        } else {
            ReplacePositionListener(list);
        }
    }

    /// <summary>
    /// A ClampedDouble in value.
    /// </summary>
    public PremiumCostComponent premiumCost { get { return (PremiumCostComponent)GetComponent(GameComponentsLookup.PremiumCost); } }
    public bool hasPremiumCost { get { return HasComponent(GameComponentsLookup.PremiumCost); } }

    /// <summary>
    /// Attaches the cost; throws if it is already present.
    /// </summary>
    public void AddPremiumCost(ClampedDouble newValue) {
        var index = GameComponentsLookup.PremiumCost;
        var component = (PremiumCostComponent)CreateComponent(index, typeof(PremiumCostComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the cost.
    /// </summary>
    public void ReplacePremiumCost(ClampedDouble newValue) {
        var index = GameComponentsLookup.PremiumCost;
        var component = (PremiumCostComponent)CreateComponent(index, typeof(PremiumCostComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes PremiumCost.
    /// </summary>
    public void RemovePremiumCost() {
        RemoveComponent(GameComponentsLookup.PremiumCost);
    }

    /// <summary>
    /// Listener list for PremiumCost.
    /// </summary>
    public PremiumCostListenerComponent premiumCostListener { get { return (PremiumCostListenerComponent)GetComponent(GameComponentsLookup.PremiumCostListener); } }
    public bool hasPremiumCostListener { get { return HasComponent(GameComponentsLookup.PremiumCostListener); } }

    /// <summary>
    /// Attaches newValue as the list.
    /// </summary>
    public void AddPremiumCostListener(System.Collections.Generic.List<IPremiumCostListener> newValue) {
        var index = GameComponentsLookup.PremiumCostListener;
        var component = (PremiumCostListenerComponent)CreateComponent(index, typeof(PremiumCostListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps the list.
    /// </summary>
    public void ReplacePremiumCostListener(System.Collections.Generic.List<IPremiumCostListener> newValue) {
        var index = GameComponentsLookup.PremiumCostListener;
        var component = (PremiumCostListenerComponent)CreateComponent(index, typeof(PremiumCostListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all listeners for PremiumCost.
    /// </summary>
    public void RemovePremiumCostListener() {
        RemoveComponent(GameComponentsLookup.PremiumCostListener);
    }

    /// <summary>
    /// Creates or extends the list.
    /// </summary>
    public void AddPremiumCostListener(IPremiumCostListener value) {
        var list = hasPremiumCostListener
            ? premiumCostListener.value
            : new System.Collections.Generic.List<IPremiumCostListener>();
        list.Add(value);
        ReplacePremiumCostListener(list);
    }

    /// <summary>
    /// Removes the first matching listener; the flag decides what happens to an empty list.
    /// </summary>
    public void RemovePremiumCostListener(IPremiumCostListener value, bool removeComponentWhenEmpty = true) {
        var list = premiumCostListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePremiumCostListener();
        } else {
            ReplacePremiumCostListener(list);
        }
    }

    /// <summary>
    /// Stores a bool. Presence and the stored bool are separate, so the component can be attached
    /// holding false.
    /// </summary>
    public PremiumUpgradableComponent premiumUpgradable { get { return (PremiumUpgradableComponent)GetComponent(GameComponentsLookup.PremiumUpgradable); } }
    public bool hasPremiumUpgradable { get { return HasComponent(GameComponentsLookup.PremiumUpgradable); } }

    /// <summary>
    /// Attaches the bool; throws if it is already present.
    /// </summary>
    public void AddPremiumUpgradable(bool newValue) {
        var index = GameComponentsLookup.PremiumUpgradable;
        var component = (PremiumUpgradableComponent)CreateComponent(index, typeof(PremiumUpgradableComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Sets or resets the bool through Replace.
    /// </summary>
    public void ReplacePremiumUpgradable(bool newValue) {
        var index = GameComponentsLookup.PremiumUpgradable;
        var component = (PremiumUpgradableComponent)CreateComponent(index, typeof(PremiumUpgradableComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component, after which hasPremiumUpgradable is false.
    /// </summary>
    public void RemovePremiumUpgradable() {
        RemoveComponent(GameComponentsLookup.PremiumUpgradable);
    }

    /// <summary>
    /// Listener list for PremiumUpgradable.
    /// </summary>
    public PremiumUpgradableListenerComponent premiumUpgradableListener { get { return (PremiumUpgradableListenerComponent)GetComponent(GameComponentsLookup.PremiumUpgradableListener); } }
    public bool hasPremiumUpgradableListener { get { return HasComponent(GameComponentsLookup.PremiumUpgradableListener); } }

    /// <summary>
    /// Attaches the list; throws if it is already present.
    /// </summary>
    public void AddPremiumUpgradableListener(System.Collections.Generic.List<IPremiumUpgradableListener> newValue) {
        var index = GameComponentsLookup.PremiumUpgradableListener;
        var component = (PremiumUpgradableListenerComponent)CreateComponent(index, typeof(PremiumUpgradableListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the list.
    /// </summary>
    public void ReplacePremiumUpgradableListener(System.Collections.Generic.List<IPremiumUpgradableListener> newValue) {
        var index = GameComponentsLookup.PremiumUpgradableListener;
        var component = (PremiumUpgradableListenerComponent)CreateComponent(index, typeof(PremiumUpgradableListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all listeners.
    /// </summary>
    public void RemovePremiumUpgradableListener() {
        RemoveComponent(GameComponentsLookup.PremiumUpgradableListener);
    }

    /// <summary>
    /// Appends to the same list, then calls Replace.
    /// </summary>
    public void AddPremiumUpgradableListener(IPremiumUpgradableListener value) {
        var list = hasPremiumUpgradableListener
            ? premiumUpgradableListener.value
            : new System.Collections.Generic.List<IPremiumUpgradableListener>();
        list.Add(value);
        ReplacePremiumUpgradableListener(list);
    }

    /// <summary>
    /// Requires the component; see the flag for empty lists.
    /// </summary>
    public void RemovePremiumUpgradableListener(IPremiumUpgradableListener value, bool removeComponentWhenEmpty = true) {
        var list = premiumUpgradableListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePremiumUpgradableListener();
        } else {
            ReplacePremiumUpgradableListener(list);
        }
    }

    /// <summary>
    /// Shared PremiumUpgrade marker.
    /// </summary>
    static readonly PremiumUpgradeComponent premiumUpgradeComponent = new PremiumUpgradeComponent();

    /// <summary>
    /// Marker property, separate from PremiumUpgradable above, which stores a bool.
    /// </summary>
    public bool isPremiumUpgrade {
        get { return HasComponent(GameComponentsLookup.PremiumUpgrade); }
        set {
            // Only a state change goes further.
            if (value != isPremiumUpgrade) {
                var index = GameComponentsLookup.PremiumUpgrade;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled or the shared instance.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : premiumUpgradeComponent;

                    AddComponent(index, component);
                } else {
                    // Removes the marker.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// An int in Value.
    /// </summary>
    public PrestigeAdditionalLevelsUpgradeIdComponent prestigeAdditionalLevelsUpgradeId { get { return (PrestigeAdditionalLevelsUpgradeIdComponent)GetComponent(GameComponentsLookup.PrestigeAdditionalLevelsUpgradeId); } }
    public bool hasPrestigeAdditionalLevelsUpgradeId { get { return HasComponent(GameComponentsLookup.PrestigeAdditionalLevelsUpgradeId); } }

    /// <summary>
    /// Attaches the id; throws if it is already present.
    /// </summary>
    public void AddPrestigeAdditionalLevelsUpgradeId(int newValue) {
        var index = GameComponentsLookup.PrestigeAdditionalLevelsUpgradeId;
        var component = (PrestigeAdditionalLevelsUpgradeIdComponent)CreateComponent(index, typeof(PrestigeAdditionalLevelsUpgradeIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the id.
    /// </summary>
    public void ReplacePrestigeAdditionalLevelsUpgradeId(int newValue) {
        var index = GameComponentsLookup.PrestigeAdditionalLevelsUpgradeId;
        var component = (PrestigeAdditionalLevelsUpgradeIdComponent)CreateComponent(index, typeof(PrestigeAdditionalLevelsUpgradeIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component.
    /// </summary>
    public void RemovePrestigeAdditionalLevelsUpgradeId() {
        RemoveComponent(GameComponentsLookup.PrestigeAdditionalLevelsUpgradeId);
    }

    /// <summary>
    /// A ClampedDouble in value, lower case.
    /// </summary>
    public PrestigeCostComponent prestigeCost { get { return (PrestigeCostComponent)GetComponent(GameComponentsLookup.PrestigeCost); } }
    public bool hasPrestigeCost { get { return HasComponent(GameComponentsLookup.PrestigeCost); } }

    /// <summary>
    /// Attaches the cost; throws if it is already present.
    /// </summary>
    public void AddPrestigeCost(ClampedDouble newValue) {
        var index = GameComponentsLookup.PrestigeCost;
        var component = (PrestigeCostComponent)CreateComponent(index, typeof(PrestigeCostComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the cost through Replace.
    /// </summary>
    public void ReplacePrestigeCost(ClampedDouble newValue) {
        var index = GameComponentsLookup.PrestigeCost;
        var component = (PrestigeCostComponent)CreateComponent(index, typeof(PrestigeCostComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes PrestigeCost.
    /// </summary>
    public void RemovePrestigeCost() {
        RemoveComponent(GameComponentsLookup.PrestigeCost);
    }

    /// <summary>
    /// Listener list for PrestigeCost at its own index, separate from AnyPrestigeCostListener.
    /// </summary>
    public PrestigeCostListenerComponent prestigeCostListener { get { return (PrestigeCostListenerComponent)GetComponent(GameComponentsLookup.PrestigeCostListener); } }
    public bool hasPrestigeCostListener { get { return HasComponent(GameComponentsLookup.PrestigeCostListener); } }

    /// <summary>
    /// Attaches the list; throws if it is already present.
    /// </summary>
    public void AddPrestigeCostListener(System.Collections.Generic.List<IPrestigeCostListener> newValue) {
        var index = GameComponentsLookup.PrestigeCostListener;
        var component = (PrestigeCostListenerComponent)CreateComponent(index, typeof(PrestigeCostListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the list.
    /// </summary>
    public void ReplacePrestigeCostListener(System.Collections.Generic.List<IPrestigeCostListener> newValue) {
        var index = GameComponentsLookup.PrestigeCostListener;
        var component = (PrestigeCostListenerComponent)CreateComponent(index, typeof(PrestigeCostListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes every PrestigeCost listener.
    /// </summary>
    public void RemovePrestigeCostListener() {
        RemoveComponent(GameComponentsLookup.PrestigeCostListener);
    }

    /// <summary>
    /// Appends and publishes the list again.
    /// </summary>
    public void AddPrestigeCostListener(IPrestigeCostListener value) {
        var list = hasPrestigeCostListener
            ? prestigeCostListener.value
            : new System.Collections.Generic.List<IPrestigeCostListener>();
        list.Add(value);
        ReplacePrestigeCostListener(list);
    }

    /// <summary>
    /// Throws without the component; otherwise follows the same rules as the other removals.
    /// </summary>
    public void RemovePrestigeCostListener(IPrestigeCostListener value, bool removeComponentWhenEmpty = true) {
        var list = prestigeCostListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePrestigeCostListener();
        } else {
            ReplacePrestigeCostListener(list);
        }
    }

    /// <summary>
    /// An int in Value.
    /// </summary>
    public PrestigeEffectUpgradeIdComponent prestigeEffectUpgradeId { get { return (PrestigeEffectUpgradeIdComponent)GetComponent(GameComponentsLookup.PrestigeEffectUpgradeId); } }
    public bool hasPrestigeEffectUpgradeId { get { return HasComponent(GameComponentsLookup.PrestigeEffectUpgradeId); } }

    /// <summary>
    /// Attaches the value; throws if it is already present.
    /// </summary>
    public void AddPrestigeEffectUpgradeId(int newValue) {
        var index = GameComponentsLookup.PrestigeEffectUpgradeId;
        var component = (PrestigeEffectUpgradeIdComponent)CreateComponent(index, typeof(PrestigeEffectUpgradeIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the value, adding the component when it is missing.
    /// </summary>
    public void ReplacePrestigeEffectUpgradeId(int newValue) {
        var index = GameComponentsLookup.PrestigeEffectUpgradeId;
        var component = (PrestigeEffectUpgradeIdComponent)CreateComponent(index, typeof(PrestigeEffectUpgradeIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component; throws if it is absent.
    /// </summary>
    public void RemovePrestigeEffectUpgradeId() {
        RemoveComponent(GameComponentsLookup.PrestigeEffectUpgradeId);
    }

    /// <summary>
    /// A plain double in Value, not a ClampedDouble like most amounts here.
    /// </summary>
    public PrestigeInvestorEffectComponent prestigeInvestorEffect { get { return (PrestigeInvestorEffectComponent)GetComponent(GameComponentsLookup.PrestigeInvestorEffect); } }
    public bool hasPrestigeInvestorEffect { get { return HasComponent(GameComponentsLookup.PrestigeInvestorEffect); } }

    /// <summary>
    /// Stored without any range check.
    /// </summary>
    public void AddPrestigeInvestorEffect(double newValue) {
        var index = GameComponentsLookup.PrestigeInvestorEffect;
        var component = (PrestigeInvestorEffectComponent)CreateComponent(index, typeof(PrestigeInvestorEffectComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the value through Replace.
    /// </summary>
    public void ReplacePrestigeInvestorEffect(double newValue) {
        var index = GameComponentsLookup.PrestigeInvestorEffect;
        var component = (PrestigeInvestorEffectComponent)CreateComponent(index, typeof(PrestigeInvestorEffectComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component.
    /// </summary>
    public void RemovePrestigeInvestorEffect() {
        RemoveComponent(GameComponentsLookup.PrestigeInvestorEffect);
    }

    /// <summary>
    /// An int in Value.
    /// </summary>
    public PrestigeLevelReductionComponent prestigeLevelReduction { get { return (PrestigeLevelReductionComponent)GetComponent(GameComponentsLookup.PrestigeLevelReduction); } }
    public bool hasPrestigeLevelReduction { get { return HasComponent(GameComponentsLookup.PrestigeLevelReduction); } }

    /// <summary>
    /// Attaches the value; throws if it is already present. Any int is accepted.
    /// </summary>
    public void AddPrestigeLevelReduction(int newValue) {
        var index = GameComponentsLookup.PrestigeLevelReduction;
        var component = (PrestigeLevelReductionComponent)CreateComponent(index, typeof(PrestigeLevelReductionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the int.
    /// </summary>
    public void ReplacePrestigeLevelReduction(int newValue) {
        var index = GameComponentsLookup.PrestigeLevelReduction;
        var component = (PrestigeLevelReductionComponent)CreateComponent(index, typeof(PrestigeLevelReductionComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component.
    /// </summary>
    public void RemovePrestigeLevelReduction() {
        RemoveComponent(GameComponentsLookup.PrestigeLevelReduction);
    }

    /// <summary>
    /// Shared PrestigePanelOpen marker.
    /// </summary>
    static readonly PrestigePanelOpenComponent prestigePanelOpenComponent = new PrestigePanelOpenComponent();

    /// <summary>
    /// Marker property for PrestigePanelOpen.
    /// </summary>
    public bool isPrestigePanelOpen {
        get { return HasComponent(GameComponentsLookup.PrestigePanelOpen); }
        set {
            // Does no further work when nothing changes.
            if (value != isPrestigePanelOpen) {
                var index = GameComponentsLookup.PrestigePanelOpen;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled or the shared instance.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : prestigePanelOpenComponent;

                    AddComponent(index, component);
                } else {
                    // Removes the marker.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// A double in Value.
    /// </summary>
    public PrestigeProfitMultiplierComponent prestigeProfitMultiplier { get { return (PrestigeProfitMultiplierComponent)GetComponent(GameComponentsLookup.PrestigeProfitMultiplier); } }
    public bool hasPrestigeProfitMultiplier { get { return HasComponent(GameComponentsLookup.PrestigeProfitMultiplier); } }

    /// <summary>
    /// Attaches the value; throws if it is already present.
    /// </summary>
    public void AddPrestigeProfitMultiplier(double newValue) {
        var index = GameComponentsLookup.PrestigeProfitMultiplier;
        var component = (PrestigeProfitMultiplierComponent)CreateComponent(index, typeof(PrestigeProfitMultiplierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the double.
    /// </summary>
    public void ReplacePrestigeProfitMultiplier(double newValue) {
        var index = GameComponentsLookup.PrestigeProfitMultiplier;
        var component = (PrestigeProfitMultiplierComponent)CreateComponent(index, typeof(PrestigeProfitMultiplierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component.
    /// </summary>
    public void RemovePrestigeProfitMultiplier() {
        RemoveComponent(GameComponentsLookup.PrestigeProfitMultiplier);
    }

    /// <summary>
    /// An int in Value.
    /// </summary>
    public PrestigeProfitMultiplierUpgradeIdComponent prestigeProfitMultiplierUpgradeId { get { return (PrestigeProfitMultiplierUpgradeIdComponent)GetComponent(GameComponentsLookup.PrestigeProfitMultiplierUpgradeId); } }
    public bool hasPrestigeProfitMultiplierUpgradeId { get { return HasComponent(GameComponentsLookup.PrestigeProfitMultiplierUpgradeId); } }

    /// <summary>
    /// Attaches the id.
    /// </summary>
    public void AddPrestigeProfitMultiplierUpgradeId(int newValue) {
        var index = GameComponentsLookup.PrestigeProfitMultiplierUpgradeId;
        var component = (PrestigeProfitMultiplierUpgradeIdComponent)CreateComponent(index, typeof(PrestigeProfitMultiplierUpgradeIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the id.
    /// </summary>
    public void ReplacePrestigeProfitMultiplierUpgradeId(int newValue) {
        var index = GameComponentsLookup.PrestigeProfitMultiplierUpgradeId;
        var component = (PrestigeProfitMultiplierUpgradeIdComponent)CreateComponent(index, typeof(PrestigeProfitMultiplierUpgradeIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component.
    /// </summary>
    public void RemovePrestigeProfitMultiplierUpgradeId() {
        RemoveComponent(GameComponentsLookup.PrestigeProfitMultiplierUpgradeId);
    }

    /// <summary>
    /// Shared PrestigeReset marker.
    /// </summary>
    static readonly PrestigeResetComponent prestigeResetComponent = new PrestigeResetComponent();

    /// <summary>
    /// Flag property for PrestigeReset.
    /// </summary>
    public bool isPrestigeReset {
        get { return HasComponent(GameComponentsLookup.PrestigeReset); }
        set {
            // Acts only when the requested state differs.
            if (value != isPrestigeReset) {
                var index = GameComponentsLookup.PrestigeReset;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled or the shared instance.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : prestigeResetComponent;

                    AddComponent(index, component);
                } else {
                    // Removes the marker.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// A bool in Value with a capital V, unlike the lower-case value in PremiumUpgradable.
    /// </summary>
    public PrestigeUpgradableComponent prestigeUpgradable { get { return (PrestigeUpgradableComponent)GetComponent(GameComponentsLookup.PrestigeUpgradable); } }
    public bool hasPrestigeUpgradable { get { return HasComponent(GameComponentsLookup.PrestigeUpgradable); } }

    /// <summary>
    /// Attaches the bool.
    /// </summary>
    public void AddPrestigeUpgradable(bool newValue) {
        var index = GameComponentsLookup.PrestigeUpgradable;
        var component = (PrestigeUpgradableComponent)CreateComponent(index, typeof(PrestigeUpgradableComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Updates the bool through Replace.
    /// </summary>
    public void ReplacePrestigeUpgradable(bool newValue) {
        var index = GameComponentsLookup.PrestigeUpgradable;
        var component = (PrestigeUpgradableComponent)CreateComponent(index, typeof(PrestigeUpgradableComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component.
    /// </summary>
    public void RemovePrestigeUpgradable() {
        RemoveComponent(GameComponentsLookup.PrestigeUpgradable);
    }

    /// <summary>
    /// Listener list for PrestigeUpgradable.
    /// </summary>
    public PrestigeUpgradableListenerComponent prestigeUpgradableListener { get { return (PrestigeUpgradableListenerComponent)GetComponent(GameComponentsLookup.PrestigeUpgradableListener); } }
    public bool hasPrestigeUpgradableListener { get { return HasComponent(GameComponentsLookup.PrestigeUpgradableListener); } }

    /// <summary>
    /// Attaches the list; throws if it is already present.
    /// </summary>
    public void AddPrestigeUpgradableListener(System.Collections.Generic.List<IPrestigeUpgradableListener> newValue) {
        var index = GameComponentsLookup.PrestigeUpgradableListener;
        var component = (PrestigeUpgradableListenerComponent)CreateComponent(index, typeof(PrestigeUpgradableListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the list.
    /// </summary>
    public void ReplacePrestigeUpgradableListener(System.Collections.Generic.List<IPrestigeUpgradableListener> newValue) {
        var index = GameComponentsLookup.PrestigeUpgradableListener;
        var component = (PrestigeUpgradableListenerComponent)CreateComponent(index, typeof(PrestigeUpgradableListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes all listeners.
    /// </summary>
    public void RemovePrestigeUpgradableListener() {
        RemoveComponent(GameComponentsLookup.PrestigeUpgradableListener);
    }

    /// <summary>
    /// Appends and publishes the list again.
    /// </summary>
    public void AddPrestigeUpgradableListener(IPrestigeUpgradableListener value) {
        var list = hasPrestigeUpgradableListener
            ? prestigeUpgradableListener.value
            : new System.Collections.Generic.List<IPrestigeUpgradableListener>();
        list.Add(value);
        ReplacePrestigeUpgradableListener(list);
    }

    /// <summary>
    /// Removes one listener; the flag decides what happens to an empty list.
    /// </summary>
    public void RemovePrestigeUpgradableListener(IPrestigeUpgradableListener value, bool removeComponentWhenEmpty = true) {
        var list = prestigeUpgradableListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePrestigeUpgradableListener();
        } else {
            ReplacePrestigeUpgradableListener(list);
        }
    }

    /// <summary>
    /// An int in Value.
    /// </summary>
    public PrestigeUpgradeIdComponent prestigeUpgradeId { get { return (PrestigeUpgradeIdComponent)GetComponent(GameComponentsLookup.PrestigeUpgradeId); } }
    public bool hasPrestigeUpgradeId { get { return HasComponent(GameComponentsLookup.PrestigeUpgradeId); } }

    /// <summary>
    /// Attaches the value.
    /// </summary>
    public void AddPrestigeUpgradeId(int newValue) {
        var index = GameComponentsLookup.PrestigeUpgradeId;
        var component = (PrestigeUpgradeIdComponent)CreateComponent(index, typeof(PrestigeUpgradeIdComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the value.
    /// </summary>
    public void ReplacePrestigeUpgradeId(int newValue) {
        var index = GameComponentsLookup.PrestigeUpgradeId;
        var component = (PrestigeUpgradeIdComponent)CreateComponent(index, typeof(PrestigeUpgradeIdComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the component.
    /// </summary>
    public void RemovePrestigeUpgradeId() {
        RemoveComponent(GameComponentsLookup.PrestigeUpgradeId);
    }

    /// <summary>
    /// Shared PrestigeUpgradesParent marker.
    /// </summary>
    static readonly PrestigeUpgradesParentComponent prestigeUpgradesParentComponent = new PrestigeUpgradesParentComponent();

    /// <summary>
    /// Marker property.
    /// </summary>
    public bool isPrestigeUpgradesParent {
        get { return HasComponent(GameComponentsLookup.PrestigeUpgradesParent); }
        set {
            // Stops here when the set changes nothing.
            if (value != isPrestigeUpgradesParent) {
                var index = GameComponentsLookup.PrestigeUpgradesParent;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    // Uses a pooled or the shared instance.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : prestigeUpgradesParentComponent;

                    AddComponent(index, component);
                } else {
                    // Removes the marker.
                    RemoveComponent(index);
                }
            }
        }
    }

    public PrestigeUpgradeTypeComponent prestigeUpgradeType { get { return (PrestigeUpgradeTypeComponent)GetComponent(GameComponentsLookup.PrestigeUpgradeType); } }
    public bool hasPrestigeUpgradeType { get { return HasComponent(GameComponentsLookup.PrestigeUpgradeType); } }

    public void AddPrestigeUpgradeType(PrestigeUpgradeType newValue) {
        var index = GameComponentsLookup.PrestigeUpgradeType;
        var component = (PrestigeUpgradeTypeComponent)CreateComponent(index, typeof(PrestigeUpgradeTypeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePrestigeUpgradeType(PrestigeUpgradeType newValue) {
        var index = GameComponentsLookup.PrestigeUpgradeType;
        var component = (PrestigeUpgradeTypeComponent)CreateComponent(index, typeof(PrestigeUpgradeTypeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePrestigeUpgradeType() {
        RemoveComponent(GameComponentsLookup.PrestigeUpgradeType);
    }

    public PrestigeUpgradeTypeListenerComponent prestigeUpgradeTypeListener { get { return (PrestigeUpgradeTypeListenerComponent)GetComponent(GameComponentsLookup.PrestigeUpgradeTypeListener); } }
    public bool hasPrestigeUpgradeTypeListener { get { return HasComponent(GameComponentsLookup.PrestigeUpgradeTypeListener); } }

    public void AddPrestigeUpgradeTypeListener(System.Collections.Generic.List<IPrestigeUpgradeTypeListener> newValue) {
        var index = GameComponentsLookup.PrestigeUpgradeTypeListener;
        var component = (PrestigeUpgradeTypeListenerComponent)CreateComponent(index, typeof(PrestigeUpgradeTypeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePrestigeUpgradeTypeListener(System.Collections.Generic.List<IPrestigeUpgradeTypeListener> newValue) {
        var index = GameComponentsLookup.PrestigeUpgradeTypeListener;
        var component = (PrestigeUpgradeTypeListenerComponent)CreateComponent(index, typeof(PrestigeUpgradeTypeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePrestigeUpgradeTypeListener() {
        RemoveComponent(GameComponentsLookup.PrestigeUpgradeTypeListener);
    }

    public void AddPrestigeUpgradeTypeListener(IPrestigeUpgradeTypeListener value) {
        var list = hasPrestigeUpgradeTypeListener
            ? prestigeUpgradeTypeListener.value
            : new System.Collections.Generic.List<IPrestigeUpgradeTypeListener>();
        list.Add(value);
        ReplacePrestigeUpgradeTypeListener(list);
    }

    public void RemovePrestigeUpgradeTypeListener(IPrestigeUpgradeTypeListener value, bool removeComponentWhenEmpty = true) {
        var list = prestigeUpgradeTypeListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePrestigeUpgradeTypeListener();
        } else {
            ReplacePrestigeUpgradeTypeListener(list);
        }
    }

    static readonly PreviouslyOpenedComponent previouslyOpenedComponent = new PreviouslyOpenedComponent();

    public bool isPreviouslyOpened {
        get { return HasComponent(GameComponentsLookup.PreviouslyOpened); }
        set {
            if (value != isPreviouslyOpened) {
                var index = GameComponentsLookup.PreviouslyOpened;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : previouslyOpenedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    static readonly ProductionBlockedComponent productionBlockedComponent = new ProductionBlockedComponent();

    public bool isProductionBlocked {
        get { return HasComponent(GameComponentsLookup.ProductionBlocked); }
        set {
            if (value != isProductionBlocked) {
                var index = GameComponentsLookup.ProductionBlocked;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : productionBlockedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    static readonly RateUsPopUpComponent rateUsPopUpComponent = new RateUsPopUpComponent();

    public bool isRateUsPopUp {
        get { return HasComponent(GameComponentsLookup.RateUsPopUp); }
        set {
            if (value != isRateUsPopUp) {
                var index = GameComponentsLookup.RateUsPopUp;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : rateUsPopUpComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public SellBufferComponent sellBuffer { get { return (SellBufferComponent)GetComponent(GameComponentsLookup.SellBuffer); } }
    public bool hasSellBuffer { get { return HasComponent(GameComponentsLookup.SellBuffer); } }

    public void AddSellBuffer(ClampedDouble newValue) {
        var index = GameComponentsLookup.SellBuffer;
        var component = (SellBufferComponent)CreateComponent(index, typeof(SellBufferComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSellBuffer(ClampedDouble newValue) {
        var index = GameComponentsLookup.SellBuffer;
        var component = (SellBufferComponent)CreateComponent(index, typeof(SellBufferComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSellBuffer() {
        RemoveComponent(GameComponentsLookup.SellBuffer);
    }

    static readonly SellerComponent sellerComponent = new SellerComponent();

    public bool isSeller {
        get { return HasComponent(GameComponentsLookup.Seller); }
        set {
            if (value != isSeller) {
                var index = GameComponentsLookup.Seller;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : sellerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    static readonly SellerHeadParentComponent sellerHeadParentComponent = new SellerHeadParentComponent();

    public bool isSellerHeadParent {
        get { return HasComponent(GameComponentsLookup.SellerHeadParent); }
        set {
            if (value != isSellerHeadParent) {
                var index = GameComponentsLookup.SellerHeadParent;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : sellerHeadParentComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    static readonly SellTimerComponent sellTimerComponent = new SellTimerComponent();

    public bool isSellTimer {
        get { return HasComponent(GameComponentsLookup.SellTimer); }
        set {
            if (value != isSellTimer) {
                var index = GameComponentsLookup.SellTimer;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : sellTimerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public SellValueComponent sellValue { get { return (SellValueComponent)GetComponent(GameComponentsLookup.SellValue); } }
    public bool hasSellValue { get { return HasComponent(GameComponentsLookup.SellValue); } }

    public void AddSellValue(ClampedDouble newValue) {
        var index = GameComponentsLookup.SellValue;
        var component = (SellValueComponent)CreateComponent(index, typeof(SellValueComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSellValue(ClampedDouble newValue) {
        var index = GameComponentsLookup.SellValue;
        var component = (SellValueComponent)CreateComponent(index, typeof(SellValueComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSellValue() {
        RemoveComponent(GameComponentsLookup.SellValue);
    }

    public SellValueListenerComponent sellValueListener { get { return (SellValueListenerComponent)GetComponent(GameComponentsLookup.SellValueListener); } }
    public bool hasSellValueListener { get { return HasComponent(GameComponentsLookup.SellValueListener); } }

    public void AddSellValueListener(System.Collections.Generic.List<ISellValueListener> newValue) {
        var index = GameComponentsLookup.SellValueListener;
        var component = (SellValueListenerComponent)CreateComponent(index, typeof(SellValueListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSellValueListener(System.Collections.Generic.List<ISellValueListener> newValue) {
        var index = GameComponentsLookup.SellValueListener;
        var component = (SellValueListenerComponent)CreateComponent(index, typeof(SellValueListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSellValueListener() {
        RemoveComponent(GameComponentsLookup.SellValueListener);
    }

    public void AddSellValueListener(ISellValueListener value) {
        var list = hasSellValueListener
            ? sellValueListener.value
            : new System.Collections.Generic.List<ISellValueListener>();
        list.Add(value);
        ReplaceSellValueListener(list);
    }

    public void RemoveSellValueListener(ISellValueListener value, bool removeComponentWhenEmpty = true) {
        var list = sellValueListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveSellValueListener();
        } else {
            ReplaceSellValueListener(list);
        }
    }

    public ShopDiscountComponent shopDiscount { get { return (ShopDiscountComponent)GetComponent(GameComponentsLookup.ShopDiscount); } }
    public bool hasShopDiscount { get { return HasComponent(GameComponentsLookup.ShopDiscount); } }

    public void AddShopDiscount(ShopDiscount newValue) {
        var index = GameComponentsLookup.ShopDiscount;
        var component = (ShopDiscountComponent)CreateComponent(index, typeof(ShopDiscountComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceShopDiscount(ShopDiscount newValue) {
        var index = GameComponentsLookup.ShopDiscount;
        var component = (ShopDiscountComponent)CreateComponent(index, typeof(ShopDiscountComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShopDiscount() {
        RemoveComponent(GameComponentsLookup.ShopDiscount);
    }

    static readonly ShowingInterstitial showingInterstitialComponent = new ShowingInterstitial();

    public bool isShowingInterstitial {
        get { return HasComponent(GameComponentsLookup.ShowingInterstitial); }
        set {
            if (value != isShowingInterstitial) {
                var index = GameComponentsLookup.ShowingInterstitial;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : showingInterstitialComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public ShowPrestigeAnimationComponent showPrestigeAnimation { get { return (ShowPrestigeAnimationComponent)GetComponent(GameComponentsLookup.ShowPrestigeAnimation); } }
    public bool hasShowPrestigeAnimation { get { return HasComponent(GameComponentsLookup.ShowPrestigeAnimation); } }

    public void AddShowPrestigeAnimation(bool newIsReset, bool newIsBonus) {
        var index = GameComponentsLookup.ShowPrestigeAnimation;
        var component = (ShowPrestigeAnimationComponent)CreateComponent(index, typeof(ShowPrestigeAnimationComponent));
        component.IsReset = newIsReset;
        component.IsBonus = newIsBonus;
        AddComponent(index, component);
    }

    public void ReplaceShowPrestigeAnimation(bool newIsReset, bool newIsBonus) {
        var index = GameComponentsLookup.ShowPrestigeAnimation;
        var component = (ShowPrestigeAnimationComponent)CreateComponent(index, typeof(ShowPrestigeAnimationComponent));
        component.IsReset = newIsReset;
        component.IsBonus = newIsBonus;
        ReplaceComponent(index, component);
    }

    public void RemoveShowPrestigeAnimation() {
        RemoveComponent(GameComponentsLookup.ShowPrestigeAnimation);
    }

    public SoundEffectComponent soundEffect { get { return (SoundEffectComponent)GetComponent(GameComponentsLookup.SoundEffect); } }
    public bool hasSoundEffect { get { return HasComponent(GameComponentsLookup.SoundEffect); } }

    public void AddSoundEffect(string newValue) {
        var index = GameComponentsLookup.SoundEffect;
        var component = (SoundEffectComponent)CreateComponent(index, typeof(SoundEffectComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSoundEffect(string newValue) {
        var index = GameComponentsLookup.SoundEffect;
        var component = (SoundEffectComponent)CreateComponent(index, typeof(SoundEffectComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSoundEffect() {
        RemoveComponent(GameComponentsLookup.SoundEffect);
    }

    static readonly SpamMachineUpgradeComponent spamMachineUpgradeComponent = new SpamMachineUpgradeComponent();

    public bool isSpamMachineUpgrade {
        get { return HasComponent(GameComponentsLookup.SpamMachineUpgrade); }
        set {
            if (value != isSpamMachineUpgrade) {
                var index = GameComponentsLookup.SpamMachineUpgrade;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : spamMachineUpgradeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public SpawnCurrencyRewardComponent spawnCurrencyReward { get { return (SpawnCurrencyRewardComponent)GetComponent(GameComponentsLookup.SpawnCurrencyReward); } }
    public bool hasSpawnCurrencyReward { get { return HasComponent(GameComponentsLookup.SpawnCurrencyReward); } }

    public void AddSpawnCurrencyReward(CurrencyType newType, ClampedDouble newAmount, UnityEngine.Vector3 newStartPosition, UnityEngine.Transform newEnd) {
        var index = GameComponentsLookup.SpawnCurrencyReward;
        var component = (SpawnCurrencyRewardComponent)CreateComponent(index, typeof(SpawnCurrencyRewardComponent));
        component.Type = newType;
        component.Amount = newAmount;
        component.StartPosition = newStartPosition;
        component.End = newEnd;
        AddComponent(index, component);
    }

    public void ReplaceSpawnCurrencyReward(CurrencyType newType, ClampedDouble newAmount, UnityEngine.Vector3 newStartPosition, UnityEngine.Transform newEnd) {
        var index = GameComponentsLookup.SpawnCurrencyReward;
        var component = (SpawnCurrencyRewardComponent)CreateComponent(index, typeof(SpawnCurrencyRewardComponent));
        component.Type = newType;
        component.Amount = newAmount;
        component.StartPosition = newStartPosition;
        component.End = newEnd;
        ReplaceComponent(index, component);
    }

    public void RemoveSpawnCurrencyReward() {
        RemoveComponent(GameComponentsLookup.SpawnCurrencyReward);
    }

    static readonly SpawnerComponent spawnerComponent = new SpawnerComponent();

    public bool isSpawner {
        get { return HasComponent(GameComponentsLookup.Spawner); }
        set {
            if (value != isSpawner) {
                var index = GameComponentsLookup.Spawner;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : spawnerComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    static readonly SpecialOfferPanelComponent specialOfferPanelComponent = new SpecialOfferPanelComponent();

    public bool isSpecialOfferPanel {
        get { return HasComponent(GameComponentsLookup.SpecialOfferPanel); }
        set {
            if (value != isSpecialOfferPanel) {
                var index = GameComponentsLookup.SpecialOfferPanel;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : specialOfferPanelComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TierLevelChangedComponent tierLevelChanged { get { return (TierLevelChangedComponent)GetComponent(GameComponentsLookup.TierLevelChanged); } }
    public bool hasTierLevelChanged { get { return HasComponent(GameComponentsLookup.TierLevelChanged); } }

    public void AddTierLevelChanged(int newOldTierLevel, int newNewTierLevel) {
        var index = GameComponentsLookup.TierLevelChanged;
        var component = (TierLevelChangedComponent)CreateComponent(index, typeof(TierLevelChangedComponent));
        component.OldTierLevel = newOldTierLevel;
        component.NewTierLevel = newNewTierLevel;
        AddComponent(index, component);
    }

    public void ReplaceTierLevelChanged(int newOldTierLevel, int newNewTierLevel) {
        var index = GameComponentsLookup.TierLevelChanged;
        var component = (TierLevelChangedComponent)CreateComponent(index, typeof(TierLevelChangedComponent));
        component.OldTierLevel = newOldTierLevel;
        component.NewTierLevel = newNewTierLevel;
        ReplaceComponent(index, component);
    }

    public void RemoveTierLevelChanged() {
        RemoveComponent(GameComponentsLookup.TierLevelChanged);
    }

    public TierLevelComponent tierLevel { get { return (TierLevelComponent)GetComponent(GameComponentsLookup.TierLevel); } }
    public bool hasTierLevel { get { return HasComponent(GameComponentsLookup.TierLevel); } }

    public void AddTierLevel(int newValue, int newCurrentMax) {
        var index = GameComponentsLookup.TierLevel;
        var component = (TierLevelComponent)CreateComponent(index, typeof(TierLevelComponent));
        component.value = newValue;
        component.currentMax = newCurrentMax;
        AddComponent(index, component);
    }

    public void ReplaceTierLevel(int newValue, int newCurrentMax) {
        var index = GameComponentsLookup.TierLevel;
        var component = (TierLevelComponent)CreateComponent(index, typeof(TierLevelComponent));
        component.value = newValue;
        component.currentMax = newCurrentMax;
        ReplaceComponent(index, component);
    }

    public void RemoveTierLevel() {
        RemoveComponent(GameComponentsLookup.TierLevel);
    }

    public TierLevelListenerComponent tierLevelListener { get { return (TierLevelListenerComponent)GetComponent(GameComponentsLookup.TierLevelListener); } }
    public bool hasTierLevelListener { get { return HasComponent(GameComponentsLookup.TierLevelListener); } }

    public void AddTierLevelListener(System.Collections.Generic.List<ITierLevelListener> newValue) {
        var index = GameComponentsLookup.TierLevelListener;
        var component = (TierLevelListenerComponent)CreateComponent(index, typeof(TierLevelListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTierLevelListener(System.Collections.Generic.List<ITierLevelListener> newValue) {
        var index = GameComponentsLookup.TierLevelListener;
        var component = (TierLevelListenerComponent)CreateComponent(index, typeof(TierLevelListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTierLevelListener() {
        RemoveComponent(GameComponentsLookup.TierLevelListener);
    }

    public void AddTierLevelListener(ITierLevelListener value) {
        var list = hasTierLevelListener
            ? tierLevelListener.value
            : new System.Collections.Generic.List<ITierLevelListener>();
        list.Add(value);
        ReplaceTierLevelListener(list);
    }

    public void RemoveTierLevelListener(ITierLevelListener value, bool removeComponentWhenEmpty = true) {
        var list = tierLevelListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveTierLevelListener();
        } else {
            ReplaceTierLevelListener(list);
        }
    }

    public TierProgressComponent tierProgress { get { return (TierProgressComponent)GetComponent(GameComponentsLookup.TierProgress); } }
    public bool hasTierProgress { get { return HasComponent(GameComponentsLookup.TierProgress); } }

    public void AddTierProgress(float newValue) {
        var index = GameComponentsLookup.TierProgress;
        var component = (TierProgressComponent)CreateComponent(index, typeof(TierProgressComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTierProgress(float newValue) {
        var index = GameComponentsLookup.TierProgress;
        var component = (TierProgressComponent)CreateComponent(index, typeof(TierProgressComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTierProgress() {
        RemoveComponent(GameComponentsLookup.TierProgress);
    }

    public TierProgressListenerComponent tierProgressListener { get { return (TierProgressListenerComponent)GetComponent(GameComponentsLookup.TierProgressListener); } }
    public bool hasTierProgressListener { get { return HasComponent(GameComponentsLookup.TierProgressListener); } }

    public void AddTierProgressListener(System.Collections.Generic.List<ITierProgressListener> newValue) {
        var index = GameComponentsLookup.TierProgressListener;
        var component = (TierProgressListenerComponent)CreateComponent(index, typeof(TierProgressListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTierProgressListener(System.Collections.Generic.List<ITierProgressListener> newValue) {
        var index = GameComponentsLookup.TierProgressListener;
        var component = (TierProgressListenerComponent)CreateComponent(index, typeof(TierProgressListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTierProgressListener() {
        RemoveComponent(GameComponentsLookup.TierProgressListener);
    }

    public void AddTierProgressListener(ITierProgressListener value) {
        var list = hasTierProgressListener
            ? tierProgressListener.value
            : new System.Collections.Generic.List<ITierProgressListener>();
        list.Add(value);
        ReplaceTierProgressListener(list);
    }

    public void RemoveTierProgressListener(ITierProgressListener value, bool removeComponentWhenEmpty = true) {
        var list = tierProgressListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveTierProgressListener();
        } else {
            ReplaceTierProgressListener(list);
        }
    }

    public TimeInSecondsComponent timeInSeconds { get { return (TimeInSecondsComponent)GetComponent(GameComponentsLookup.TimeInSeconds); } }
    public bool hasTimeInSeconds { get { return HasComponent(GameComponentsLookup.TimeInSeconds); } }

    public void AddTimeInSeconds(long newValue) {
        var index = GameComponentsLookup.TimeInSeconds;
        var component = (TimeInSecondsComponent)CreateComponent(index, typeof(TimeInSecondsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTimeInSeconds(long newValue) {
        var index = GameComponentsLookup.TimeInSeconds;
        var component = (TimeInSecondsComponent)CreateComponent(index, typeof(TimeInSecondsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimeInSeconds() {
        RemoveComponent(GameComponentsLookup.TimeInSeconds);
    }

    public TimerComponent timer { get { return (TimerComponent)GetComponent(GameComponentsLookup.Timer); } }
    public bool hasTimer { get { return HasComponent(GameComponentsLookup.Timer); } }

    public void AddTimer(System.DateTime newValue) {
        var index = GameComponentsLookup.Timer;
        var component = (TimerComponent)CreateComponent(index, typeof(TimerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTimer(System.DateTime newValue) {
        var index = GameComponentsLookup.Timer;
        var component = (TimerComponent)CreateComponent(index, typeof(TimerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimer() {
        RemoveComponent(GameComponentsLookup.Timer);
    }

    public TimerListenerComponent timerListener { get { return (TimerListenerComponent)GetComponent(GameComponentsLookup.TimerListener); } }
    public bool hasTimerListener { get { return HasComponent(GameComponentsLookup.TimerListener); } }

    public void AddTimerListener(System.Collections.Generic.List<ITimerListener> newValue) {
        var index = GameComponentsLookup.TimerListener;
        var component = (TimerListenerComponent)CreateComponent(index, typeof(TimerListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTimerListener(System.Collections.Generic.List<ITimerListener> newValue) {
        var index = GameComponentsLookup.TimerListener;
        var component = (TimerListenerComponent)CreateComponent(index, typeof(TimerListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimerListener() {
        RemoveComponent(GameComponentsLookup.TimerListener);
    }

    public void AddTimerListener(ITimerListener value) {
        var list = hasTimerListener
            ? timerListener.value
            : new System.Collections.Generic.List<ITimerListener>();
        list.Add(value);
        ReplaceTimerListener(list);
    }

    public void RemoveTimerListener(ITimerListener value, bool removeComponentWhenEmpty = true) {
        var list = timerListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveTimerListener();
        } else {
            ReplaceTimerListener(list);
        }
    }

    public TimerRemovedListenerComponent timerRemovedListener { get { return (TimerRemovedListenerComponent)GetComponent(GameComponentsLookup.TimerRemovedListener); } }
    public bool hasTimerRemovedListener { get { return HasComponent(GameComponentsLookup.TimerRemovedListener); } }

    public void AddTimerRemovedListener(System.Collections.Generic.List<ITimerRemovedListener> newValue) {
        var index = GameComponentsLookup.TimerRemovedListener;
        var component = (TimerRemovedListenerComponent)CreateComponent(index, typeof(TimerRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTimerRemovedListener(System.Collections.Generic.List<ITimerRemovedListener> newValue) {
        var index = GameComponentsLookup.TimerRemovedListener;
        var component = (TimerRemovedListenerComponent)CreateComponent(index, typeof(TimerRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTimerRemovedListener() {
        RemoveComponent(GameComponentsLookup.TimerRemovedListener);
    }

    public void AddTimerRemovedListener(ITimerRemovedListener value) {
        var list = hasTimerRemovedListener
            ? timerRemovedListener.value
            : new System.Collections.Generic.List<ITimerRemovedListener>();
        list.Add(value);
        ReplaceTimerRemovedListener(list);
    }

    public void RemoveTimerRemovedListener(ITimerRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = timerRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveTimerRemovedListener();
        } else {
            ReplaceTimerRemovedListener(list);
        }
    }

    static readonly TimeWarpOfferComponent timeWarpOfferComponent = new TimeWarpOfferComponent();

    public bool isTimeWarpOffer {
        get { return HasComponent(GameComponentsLookup.TimeWarpOffer); }
        set {
            if (value != isTimeWarpOffer) {
                var index = GameComponentsLookup.TimeWarpOffer;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : timeWarpOfferComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    static readonly TimeWarpOfferStartTimeComponent timeWarpOfferStartTimeComponent = new TimeWarpOfferStartTimeComponent();

    public bool isTimeWarpOfferStartTime {
        get { return HasComponent(GameComponentsLookup.TimeWarpOfferStartTime); }
        set {
            if (value != isTimeWarpOfferStartTime) {
                var index = GameComponentsLookup.TimeWarpOfferStartTime;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : timeWarpOfferStartTimeComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TransformComponent transform { get { return (TransformComponent)GetComponent(GameComponentsLookup.Transform); } }
    public bool hasTransform { get { return HasComponent(GameComponentsLookup.Transform); } }

    public void AddTransform(UnityEngine.Transform newValue) {
        var index = GameComponentsLookup.Transform;
        var component = (TransformComponent)CreateComponent(index, typeof(TransformComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTransform(UnityEngine.Transform newValue) {
        var index = GameComponentsLookup.Transform;
        var component = (TransformComponent)CreateComponent(index, typeof(TransformComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTransform() {
        RemoveComponent(GameComponentsLookup.Transform);
    }

    public TutorialComponent tutorial { get { return (TutorialComponent)GetComponent(GameComponentsLookup.Tutorial); } }
    public bool hasTutorial { get { return HasComponent(GameComponentsLookup.Tutorial); } }

    public void AddTutorial(TutorialType newTutorialType) {
        var index = GameComponentsLookup.Tutorial;
        var component = (TutorialComponent)CreateComponent(index, typeof(TutorialComponent));
        component.TutorialType = newTutorialType;
        AddComponent(index, component);
    }

    public void ReplaceTutorial(TutorialType newTutorialType) {
        var index = GameComponentsLookup.Tutorial;
        var component = (TutorialComponent)CreateComponent(index, typeof(TutorialComponent));
        component.TutorialType = newTutorialType;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorial() {
        RemoveComponent(GameComponentsLookup.Tutorial);
    }

    static readonly TutorialHandComponent tutorialHandComponent = new TutorialHandComponent();

    public bool isTutorialHand {
        get { return HasComponent(GameComponentsLookup.TutorialHand); }
        set {
            if (value != isTutorialHand) {
                var index = GameComponentsLookup.TutorialHand;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : tutorialHandComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TutorialListenerComponent tutorialListener { get { return (TutorialListenerComponent)GetComponent(GameComponentsLookup.TutorialListener); } }
    public bool hasTutorialListener { get { return HasComponent(GameComponentsLookup.TutorialListener); } }

    public void AddTutorialListener(System.Collections.Generic.List<ITutorialListener> newValue) {
        var index = GameComponentsLookup.TutorialListener;
        var component = (TutorialListenerComponent)CreateComponent(index, typeof(TutorialListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTutorialListener(System.Collections.Generic.List<ITutorialListener> newValue) {
        var index = GameComponentsLookup.TutorialListener;
        var component = (TutorialListenerComponent)CreateComponent(index, typeof(TutorialListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialListener() {
        RemoveComponent(GameComponentsLookup.TutorialListener);
    }

    public void AddTutorialListener(ITutorialListener value) {
        var list = hasTutorialListener
            ? tutorialListener.value
            : new System.Collections.Generic.List<ITutorialListener>();
        list.Add(value);
        ReplaceTutorialListener(list);
    }

    public void RemoveTutorialListener(ITutorialListener value, bool removeComponentWhenEmpty = true) {
        var list = tutorialListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveTutorialListener();
        } else {
            ReplaceTutorialListener(list);
        }
    }

    public TutorialRemovedListenerComponent tutorialRemovedListener { get { return (TutorialRemovedListenerComponent)GetComponent(GameComponentsLookup.TutorialRemovedListener); } }
    public bool hasTutorialRemovedListener { get { return HasComponent(GameComponentsLookup.TutorialRemovedListener); } }

    public void AddTutorialRemovedListener(System.Collections.Generic.List<ITutorialRemovedListener> newValue) {
        var index = GameComponentsLookup.TutorialRemovedListener;
        var component = (TutorialRemovedListenerComponent)CreateComponent(index, typeof(TutorialRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTutorialRemovedListener(System.Collections.Generic.List<ITutorialRemovedListener> newValue) {
        var index = GameComponentsLookup.TutorialRemovedListener;
        var component = (TutorialRemovedListenerComponent)CreateComponent(index, typeof(TutorialRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialRemovedListener() {
        RemoveComponent(GameComponentsLookup.TutorialRemovedListener);
    }

    public void AddTutorialRemovedListener(ITutorialRemovedListener value) {
        var list = hasTutorialRemovedListener
            ? tutorialRemovedListener.value
            : new System.Collections.Generic.List<ITutorialRemovedListener>();
        list.Add(value);
        ReplaceTutorialRemovedListener(list);
    }

    public void RemoveTutorialRemovedListener(ITutorialRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = tutorialRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveTutorialRemovedListener();
        } else {
            ReplaceTutorialRemovedListener(list);
        }
    }

    public TutorialStageComponent tutorialStage { get { return (TutorialStageComponent)GetComponent(GameComponentsLookup.TutorialStage); } }
    public bool hasTutorialStage { get { return HasComponent(GameComponentsLookup.TutorialStage); } }

    public void AddTutorialStage(int newValue) {
        var index = GameComponentsLookup.TutorialStage;
        var component = (TutorialStageComponent)CreateComponent(index, typeof(TutorialStageComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTutorialStage(int newValue) {
        var index = GameComponentsLookup.TutorialStage;
        var component = (TutorialStageComponent)CreateComponent(index, typeof(TutorialStageComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialStage() {
        RemoveComponent(GameComponentsLookup.TutorialStage);
    }

    static readonly UnlockedComponent unlockedComponent = new UnlockedComponent();

    public bool isUnlocked {
        get { return HasComponent(GameComponentsLookup.Unlocked); }
        set {
            if (value != isUnlocked) {
                var index = GameComponentsLookup.Unlocked;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : unlockedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public UnlockedListenerComponent unlockedListener { get { return (UnlockedListenerComponent)GetComponent(GameComponentsLookup.UnlockedListener); } }
    public bool hasUnlockedListener { get { return HasComponent(GameComponentsLookup.UnlockedListener); } }

    public void AddUnlockedListener(System.Collections.Generic.List<IUnlockedListener> newValue) {
        var index = GameComponentsLookup.UnlockedListener;
        var component = (UnlockedListenerComponent)CreateComponent(index, typeof(UnlockedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUnlockedListener(System.Collections.Generic.List<IUnlockedListener> newValue) {
        var index = GameComponentsLookup.UnlockedListener;
        var component = (UnlockedListenerComponent)CreateComponent(index, typeof(UnlockedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUnlockedListener() {
        RemoveComponent(GameComponentsLookup.UnlockedListener);
    }

    public void AddUnlockedListener(IUnlockedListener value) {
        var list = hasUnlockedListener
            ? unlockedListener.value
            : new System.Collections.Generic.List<IUnlockedListener>();
        list.Add(value);
        ReplaceUnlockedListener(list);
    }

    public void RemoveUnlockedListener(IUnlockedListener value, bool removeComponentWhenEmpty = true) {
        var list = unlockedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveUnlockedListener();
        } else {
            ReplaceUnlockedListener(list);
        }
    }

    public UnlockedRemovedListenerComponent unlockedRemovedListener { get { return (UnlockedRemovedListenerComponent)GetComponent(GameComponentsLookup.UnlockedRemovedListener); } }
    public bool hasUnlockedRemovedListener { get { return HasComponent(GameComponentsLookup.UnlockedRemovedListener); } }

    public void AddUnlockedRemovedListener(System.Collections.Generic.List<IUnlockedRemovedListener> newValue) {
        var index = GameComponentsLookup.UnlockedRemovedListener;
        var component = (UnlockedRemovedListenerComponent)CreateComponent(index, typeof(UnlockedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUnlockedRemovedListener(System.Collections.Generic.List<IUnlockedRemovedListener> newValue) {
        var index = GameComponentsLookup.UnlockedRemovedListener;
        var component = (UnlockedRemovedListenerComponent)CreateComponent(index, typeof(UnlockedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUnlockedRemovedListener() {
        RemoveComponent(GameComponentsLookup.UnlockedRemovedListener);
    }

    public void AddUnlockedRemovedListener(IUnlockedRemovedListener value) {
        var list = hasUnlockedRemovedListener
            ? unlockedRemovedListener.value
            : new System.Collections.Generic.List<IUnlockedRemovedListener>();
        list.Add(value);
        ReplaceUnlockedRemovedListener(list);
    }

    public void RemoveUnlockedRemovedListener(IUnlockedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = unlockedRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveUnlockedRemovedListener();
        } else {
            ReplaceUnlockedRemovedListener(list);
        }
    }

    public UpgradableComponent upgradable { get { return (UpgradableComponent)GetComponent(GameComponentsLookup.Upgradable); } }
    public bool hasUpgradable { get { return HasComponent(GameComponentsLookup.Upgradable); } }

    public void AddUpgradable(bool newValue) {
        var index = GameComponentsLookup.Upgradable;
        var component = (UpgradableComponent)CreateComponent(index, typeof(UpgradableComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUpgradable(bool newValue) {
        var index = GameComponentsLookup.Upgradable;
        var component = (UpgradableComponent)CreateComponent(index, typeof(UpgradableComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUpgradable() {
        RemoveComponent(GameComponentsLookup.Upgradable);
    }

    public UpgradableListenerComponent upgradableListener { get { return (UpgradableListenerComponent)GetComponent(GameComponentsLookup.UpgradableListener); } }
    public bool hasUpgradableListener { get { return HasComponent(GameComponentsLookup.UpgradableListener); } }

    public void AddUpgradableListener(System.Collections.Generic.List<IUpgradableListener> newValue) {
        var index = GameComponentsLookup.UpgradableListener;
        var component = (UpgradableListenerComponent)CreateComponent(index, typeof(UpgradableListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUpgradableListener(System.Collections.Generic.List<IUpgradableListener> newValue) {
        var index = GameComponentsLookup.UpgradableListener;
        var component = (UpgradableListenerComponent)CreateComponent(index, typeof(UpgradableListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUpgradableListener() {
        RemoveComponent(GameComponentsLookup.UpgradableListener);
    }

    public void AddUpgradableListener(IUpgradableListener value) {
        var list = hasUpgradableListener
            ? upgradableListener.value
            : new System.Collections.Generic.List<IUpgradableListener>();
        list.Add(value);
        ReplaceUpgradableListener(list);
    }

    public void RemoveUpgradableListener(IUpgradableListener value, bool removeComponentWhenEmpty = true) {
        var list = upgradableListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveUpgradableListener();
        } else {
            ReplaceUpgradableListener(list);
        }
    }

    public UpgradeLevelComponent upgradeLevel { get { return (UpgradeLevelComponent)GetComponent(GameComponentsLookup.UpgradeLevel); } }
    public bool hasUpgradeLevel { get { return HasComponent(GameComponentsLookup.UpgradeLevel); } }

    public void AddUpgradeLevel(int newValue) {
        var index = GameComponentsLookup.UpgradeLevel;
        var component = (UpgradeLevelComponent)CreateComponent(index, typeof(UpgradeLevelComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUpgradeLevel(int newValue) {
        var index = GameComponentsLookup.UpgradeLevel;
        var component = (UpgradeLevelComponent)CreateComponent(index, typeof(UpgradeLevelComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUpgradeLevel() {
        RemoveComponent(GameComponentsLookup.UpgradeLevel);
    }

    public UpgradeLevelListenerComponent upgradeLevelListener { get { return (UpgradeLevelListenerComponent)GetComponent(GameComponentsLookup.UpgradeLevelListener); } }
    public bool hasUpgradeLevelListener { get { return HasComponent(GameComponentsLookup.UpgradeLevelListener); } }

    public void AddUpgradeLevelListener(System.Collections.Generic.List<IUpgradeLevelListener> newValue) {
        var index = GameComponentsLookup.UpgradeLevelListener;
        var component = (UpgradeLevelListenerComponent)CreateComponent(index, typeof(UpgradeLevelListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUpgradeLevelListener(System.Collections.Generic.List<IUpgradeLevelListener> newValue) {
        var index = GameComponentsLookup.UpgradeLevelListener;
        var component = (UpgradeLevelListenerComponent)CreateComponent(index, typeof(UpgradeLevelListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUpgradeLevelListener() {
        RemoveComponent(GameComponentsLookup.UpgradeLevelListener);
    }

    public void AddUpgradeLevelListener(IUpgradeLevelListener value) {
        var list = hasUpgradeLevelListener
            ? upgradeLevelListener.value
            : new System.Collections.Generic.List<IUpgradeLevelListener>();
        list.Add(value);
        ReplaceUpgradeLevelListener(list);
    }

    public void RemoveUpgradeLevelListener(IUpgradeLevelListener value, bool removeComponentWhenEmpty = true) {
        var list = upgradeLevelListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveUpgradeLevelListener();
        } else {
            ReplaceUpgradeLevelListener(list);
        }
    }

    static readonly UpgradesPanelOpenComponent upgradesPanelOpenComponent = new UpgradesPanelOpenComponent();

    public bool isUpgradesPanelOpen {
        get { return HasComponent(GameComponentsLookup.UpgradesPanelOpen); }
        set {
            if (value != isUpgradesPanelOpen) {
                var index = GameComponentsLookup.UpgradesPanelOpen;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : upgradesPanelOpenComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    static readonly UpgradesParentComponent upgradesParentComponent = new UpgradesParentComponent();

    public bool isUpgradesParent {
        get { return HasComponent(GameComponentsLookup.UpgradesParent); }
        set {
            if (value != isUpgradesParent) {
                var index = GameComponentsLookup.UpgradesParent;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : upgradesParentComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public UpgradesTabComponent upgradesTab { get { return (UpgradesTabComponent)GetComponent(GameComponentsLookup.UpgradesTab); } }
    public bool hasUpgradesTab { get { return HasComponent(GameComponentsLookup.UpgradesTab); } }

    public void AddUpgradesTab(UpgradeTab newValue) {
        var index = GameComponentsLookup.UpgradesTab;
        var component = (UpgradesTabComponent)CreateComponent(index, typeof(UpgradesTabComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUpgradesTab(UpgradeTab newValue) {
        var index = GameComponentsLookup.UpgradesTab;
        var component = (UpgradesTabComponent)CreateComponent(index, typeof(UpgradesTabComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUpgradesTab() {
        RemoveComponent(GameComponentsLookup.UpgradesTab);
    }

    public UpgradeTypeComponent upgradeType { get { return (UpgradeTypeComponent)GetComponent(GameComponentsLookup.UpgradeType); } }
    public bool hasUpgradeType { get { return HasComponent(GameComponentsLookup.UpgradeType); } }

    public void AddUpgradeType(UpgradeType newValue) {
        var index = GameComponentsLookup.UpgradeType;
        var component = (UpgradeTypeComponent)CreateComponent(index, typeof(UpgradeTypeComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUpgradeType(UpgradeType newValue) {
        var index = GameComponentsLookup.UpgradeType;
        var component = (UpgradeTypeComponent)CreateComponent(index, typeof(UpgradeTypeComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUpgradeType() {
        RemoveComponent(GameComponentsLookup.UpgradeType);
    }

    public UpgradeTypeListenerComponent upgradeTypeListener { get { return (UpgradeTypeListenerComponent)GetComponent(GameComponentsLookup.UpgradeTypeListener); } }
    public bool hasUpgradeTypeListener { get { return HasComponent(GameComponentsLookup.UpgradeTypeListener); } }

    public void AddUpgradeTypeListener(System.Collections.Generic.List<IUpgradeTypeListener> newValue) {
        var index = GameComponentsLookup.UpgradeTypeListener;
        var component = (UpgradeTypeListenerComponent)CreateComponent(index, typeof(UpgradeTypeListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUpgradeTypeListener(System.Collections.Generic.List<IUpgradeTypeListener> newValue) {
        var index = GameComponentsLookup.UpgradeTypeListener;
        var component = (UpgradeTypeListenerComponent)CreateComponent(index, typeof(UpgradeTypeListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveUpgradeTypeListener() {
        RemoveComponent(GameComponentsLookup.UpgradeTypeListener);
    }

    public void AddUpgradeTypeListener(IUpgradeTypeListener value) {
        var list = hasUpgradeTypeListener
            ? upgradeTypeListener.value
            : new System.Collections.Generic.List<IUpgradeTypeListener>();
        list.Add(value);
        ReplaceUpgradeTypeListener(list);
    }

    public void RemoveUpgradeTypeListener(IUpgradeTypeListener value, bool removeComponentWhenEmpty = true) {
        var list = upgradeTypeListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveUpgradeTypeListener();
        } else {
            ReplaceUpgradeTypeListener(list);
        }
    }

    public ViewComponent view { get { return (ViewComponent)GetComponent(GameComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(GameComponentsLookup.View); } }

    public void AddView(IView newValue) {
        var index = GameComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceView(IView newValue) {
        var index = GameComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveView() {
        RemoveComponent(GameComponentsLookup.View);
    }

    static readonly WinJackpotComponent winJackpotComponent = new WinJackpotComponent();

    public bool isWinJackpot {
        get { return HasComponent(GameComponentsLookup.WinJackpot); }
        set {
            if (value != isWinJackpot) {
                var index = GameComponentsLookup.WinJackpot;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : winJackpotComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
