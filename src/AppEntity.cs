/// <summary>
/// Gives an Entitas entity typed access to 27 component slots, fixed at indexes 0 through 26, in
/// three shapes. Seven flag properties add or remove a component with no value assigned, taking it
/// from the slot's pool or else from a static instance shared by every entity. Eight listener slots
/// each hold a list of callbacks; the single-listener Add and Remove overloads edit that list in
/// place and then call Replace, so the entity raises a change for the same list. The twelve
/// remaining slots store one value each through paired Add, Replace and Remove methods that fill an
/// instance obtained from CreateComponent.
/// </summary>
public sealed class AppEntity : Entitas.Entity {

    // Component AllScenesPreloaded

    static readonly AllScenesPreloadedComponent allScenesPreloadedComponent = new AllScenesPreloadedComponent();

    /// <summary>
    /// Reading is a presence test on slot 0; writing true attaches the component and writing false
    /// detaches it, so the flag's whole state is whether the slot is filled.
    /// </summary>
    public bool areAllScenesPreloaded {
        get { return HasComponent(0); }
        set {
            // Comparing with the current state first turns repeated writes into no-ops: setting
            // true twice would otherwise call AddComponent on an occupied slot, which Entitas
            // rejects with an exception, and setting false on an empty slot would do the same with
            // RemoveComponent.
            if (value != areAllScenesPreloaded) {
                var index = 0;
                if (value) {
                    // A pooled instance is preferred, so a flag that is toggled often reuses
                    // objects instead of allocating; the static field is used only when the pool
                    // for index 0 is empty.
                    var componentPool = GetComponentPool(index);
                    // Every entity that finds the pool empty takes this same static object, so one
                    // instance can sit on many entities at once and can carry no per-entity state.
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : allScenesPreloadedComponent;

                    // Reached only when the slot is empty, because the guard above already ruled
                    // out a value equal to the current state.
                    AddComponent(index, component);
                } else {
                    // Reached only when the slot is filled, for the same reason.
                    RemoveComponent(index);
                }
            }
        }
    }

    // Component AllServicesInitialized

    static readonly AllServicesInitializedComponent allServicesInitializedComponent = new AllServicesInitializedComponent();

    /// <summary>
    /// Same flag pattern on slot 1; the getter and the index literal in the setter must both say 1,
    /// or the property would read one slot and write another.
    /// </summary>
    public bool areAllServicesInitialized {
        get { return HasComponent(1); }
        set {
            if (value != areAllServicesInitialized) {
                var index = 1;
                if (value) {
                    // Pool for index 1, separate from the pool for index 0, so instances never
                    // cross between the two flags.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : allServicesInitializedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    // Component AnyAllScenesPreloadedListener

    public AnyAllScenesPreloadedListenerComponent anyAllScenesPreloadedListener { get { return (AnyAllScenesPreloadedListenerComponent)GetComponent(2); } }
    /// <summary>
    /// Presence test for slot 2; the list getter just above casts whatever sits there and needs
    /// this check first, because reading an empty slot fails in Entitas rather than returning null.
    /// </summary>
    public bool hasAnyAllScenesPreloadedListener { get { return HasComponent(2); } }

    /// <summary>
    /// Attaches a caller-supplied list as the slot 2 value by reference, so later edits to that
    /// list show through the component. AddComponent needs the slot to be empty; on a filled slot
    /// use the Replace method or the single-listener overload instead.
    /// </summary>
    public void AddAnyAllScenesPreloadedListener(System.Collections.Generic.List<IAnyAllScenesPreloadedListener> newValue) {
        var index = 2;
        // CreateComponent returns a pooled instance of this type when one exists and a new one
        // otherwise, so its value field has to be overwritten each time, as the next line does.
        var component = (AnyAllScenesPreloadedListenerComponent)CreateComponent(index, typeof(AnyAllScenesPreloadedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not slot 2 is filled: ReplaceComponent adds when absent, and otherwise
    /// swaps in the new instance, returns the old one to the pool and raises a replace event for
    /// groups watching this index.
    /// </summary>
    public void ReplaceAnyAllScenesPreloadedListener(System.Collections.Generic.List<IAnyAllScenesPreloadedListener> newValue) {
        var index = 2;
        var component = (AnyAllScenesPreloadedListenerComponent)CreateComponent(index, typeof(AnyAllScenesPreloadedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches slot 2 together with its whole list; the slot must be filled at call time.
    /// </summary>
    public void RemoveAnyAllScenesPreloadedListener() {
        RemoveComponent(2);
    }

    /// <summary>
    /// Reuses the stored list when one exists, so with listeners [a], adding b leaves the same list
    /// object holding [a, b]; with no component, a new list [b] is created. The same listener added
    /// twice appears twice.
    /// </summary>
    public void AddAnyAllScenesPreloadedListener(IAnyAllScenesPreloadedListener value) {
        var list = hasAnyAllScenesPreloadedListener
            ? anyAllScenesPreloadedListener.value
            : new System.Collections.Generic.List<IAnyAllScenesPreloadedListener>();
        list.Add(value);
        // Setting the same list again through Replace is what makes the entity announce that its
        // listeners changed; editing the list alone raises nothing.
        ReplaceAnyAllScenesPreloadedListener(list);
    }

    /// <summary>
    /// The list is read without a presence check, so slot 2 must be filled before this is called.
    /// </summary>
    public void RemoveAnyAllScenesPreloadedListener(IAnyAllScenesPreloadedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAllScenesPreloadedListener.value;
        // List.Remove drops only the first matching entry and does nothing if the listener is
        // absent; the component is still replaced afterwards either way.
        list.Remove(value);
        // Example: with [a, b], removing a leaves [b] and the component is replaced; removing b
        // next leaves Count 0 and, with the default flag, empties the slot, so
        // hasAnyAllScenesPreloadedListener turns false. Passing false keeps an empty list in the
        // slot instead.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAllScenesPreloadedListener();
        } else {
            ReplaceAnyAllScenesPreloadedListener(list);
        }
    }

    // Component AnyAllServicesInitializedListener

    public AnyAllServicesInitializedListenerComponent anyAllServicesInitializedListener { get { return (AnyAllServicesInitializedListenerComponent)GetComponent(3); } }
    /// <summary>
    /// Presence test for slot 3; check it before reading the list through the getter above.
    /// </summary>
    public bool hasAnyAllServicesInitializedListener { get { return HasComponent(3); } }

    /// <summary>
    /// Fails on a filled slot just like the slot 2 version; the passed list becomes the stored list
    /// itself, not a copy.
    /// </summary>
    public void AddAnyAllServicesInitializedListener(System.Collections.Generic.List<IAnyAllServicesInitializedListener> newValue) {
        var index = 3;
        var component = (AnyAllServicesInitializedListenerComponent)CreateComponent(index, typeof(AnyAllServicesInitializedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A new component instance is built even when the list is unchanged, which is what lets
    /// ReplaceComponent treat the call as a change.
    /// </summary>
    public void ReplaceAnyAllServicesInitializedListener(System.Collections.Generic.List<IAnyAllServicesInitializedListener> newValue) {
        var index = 3;
        var component = (AnyAllServicesInitializedListenerComponent)CreateComponent(index, typeof(AnyAllServicesInitializedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAllServicesInitializedListener() {
        RemoveComponent(3);
    }

    /// <summary>
    /// Appends to the live list when one is present, so any caller that kept a reference to the
    /// earlier list also sees the new listener.
    /// </summary>
    public void AddAnyAllServicesInitializedListener(IAnyAllServicesInitializedListener value) {
        var list = hasAnyAllServicesInitializedListener
            ? anyAllServicesInitializedListener.value
            : new System.Collections.Generic.List<IAnyAllServicesInitializedListener>();
        list.Add(value);
        ReplaceAnyAllServicesInitializedListener(list);
    }

    /// <summary>
    /// On an empty slot 3 this fails at the read of the list, before anything is removed.
    /// </summary>
    public void RemoveAnyAllServicesInitializedListener(IAnyAllServicesInitializedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAllServicesInitializedListener.value;
        list.Remove(value);
        // Both conditions are needed: the flag alone would remove a list that still has listeners,
        // and the count alone would ignore a caller that asks to keep an empty list.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAllServicesInitializedListener();
        } else {
            ReplaceAnyAllServicesInitializedListener(list);
        }
    }

    // Component AnyAppInitializedListener

    public AnyAppInitializedListenerComponent anyAppInitializedListener { get { return (AnyAppInitializedListenerComponent)GetComponent(4); } }
    /// <summary>
    /// Presence test for slot 4.
    /// </summary>
    public bool hasAnyAppInitializedListener { get { return HasComponent(4); } }

    /// <summary>
    /// Only for an empty slot 4; on a filled slot AddComponent throws and the pooled instance
    /// filled above is left unused.
    /// </summary>
    public void AddAnyAppInitializedListener(System.Collections.Generic.List<IAnyAppInitializedListener> newValue) {
        var index = 4;
        var component = (AnyAppInitializedListenerComponent)CreateComponent(index, typeof(AnyAppInitializedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAppInitializedListener(System.Collections.Generic.List<IAnyAppInitializedListener> newValue) {
        var index = 4;
        var component = (AnyAppInitializedListenerComponent)CreateComponent(index, typeof(AnyAppInitializedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAppInitializedListener() {
        RemoveComponent(4);
    }

    /// <summary>
    /// The list is mutated before Replace runs, so any handler reacting to the replace already sees
    /// the new listener in it.
    /// </summary>
    public void AddAnyAppInitializedListener(IAnyAppInitializedListener value) {
        var list = hasAnyAppInitializedListener
            ? anyAppInitializedListener.value
            : new System.Collections.Generic.List<IAnyAppInitializedListener>();
        list.Add(value);
        ReplaceAnyAppInitializedListener(list);
    }

    /// <summary>
    /// Like the other removal overloads, this needs slot 4 to be filled.
    /// </summary>
    public void RemoveAnyAppInitializedListener(IAnyAppInitializedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAppInitializedListener.value;
        list.Remove(value);
        // An empty list left behind when removeComponentWhenEmpty is false still counts as present
        // for hasAnyAppInitializedListener.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAppInitializedListener();
        } else {
            ReplaceAnyAppInitializedListener(list);
        }
    }

    // Component AnyAppPausedListener

    public AnyAppPausedListenerComponent anyAppPausedListener { get { return (AnyAppPausedListenerComponent)GetComponent(5); } }
    /// <summary>
    /// Presence test for slot 5.
    /// </summary>
    public bool hasAnyAppPausedListener { get { return HasComponent(5); } }

    public void AddAnyAppPausedListener(System.Collections.Generic.List<IAnyAppPausedListener> newValue) {
        var index = 5;
        var component = (AnyAppPausedListenerComponent)CreateComponent(index, typeof(AnyAppPausedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a different list object detaches the old list from the entity; listeners held
    /// only in the old list are no longer reachable from here.
    /// </summary>
    public void ReplaceAnyAppPausedListener(System.Collections.Generic.List<IAnyAppPausedListener> newValue) {
        var index = 5;
        var component = (AnyAppPausedListenerComponent)CreateComponent(index, typeof(AnyAppPausedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAppPausedListener() {
        RemoveComponent(5);
    }

    /// <summary>
    /// Example: with no slot 5 component, adding p creates [p] and Replace attaches it, so
    /// hasAnyAppPausedListener becomes true without the list overload of Add ever being called.
    /// </summary>
    public void AddAnyAppPausedListener(IAnyAppPausedListener value) {
        var list = hasAnyAppPausedListener
            ? anyAppPausedListener.value
            : new System.Collections.Generic.List<IAnyAppPausedListener>();
        list.Add(value);
        ReplaceAnyAppPausedListener(list);
    }

    public void RemoveAnyAppPausedListener(IAnyAppPausedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAppPausedListener.value;
        list.Remove(value);
        // With one listener left and the default flag, removing it empties slot 5 rather than
        // storing an empty list.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAppPausedListener();
        } else {
            ReplaceAnyAppPausedListener(list);
        }
    }

    // Component AnyAppPausedRemovedListener

    public AnyAppPausedRemovedListenerComponent anyAppPausedRemovedListener { get { return (AnyAppPausedRemovedListenerComponent)GetComponent(6); } }
    /// <summary>
    /// Slot 6 keeps its own list, separate from slot 5, so a listener must be registered in each
    /// slot it should appear in.
    /// </summary>
    public bool hasAnyAppPausedRemovedListener { get { return HasComponent(6); } }

    public void AddAnyAppPausedRemovedListener(System.Collections.Generic.List<IAnyAppPausedRemovedListener> newValue) {
        var index = 6;
        var component = (AnyAppPausedRemovedListenerComponent)CreateComponent(index, typeof(AnyAppPausedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAppPausedRemovedListener(System.Collections.Generic.List<IAnyAppPausedRemovedListener> newValue) {
        var index = 6;
        var component = (AnyAppPausedRemovedListenerComponent)CreateComponent(index, typeof(AnyAppPausedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAppPausedRemovedListener() {
        RemoveComponent(6);
    }

    /// <summary>
    /// Same add path as the other listener slots: reuse the stored list when present, otherwise
    /// create one, then Replace.
    /// </summary>
    public void AddAnyAppPausedRemovedListener(IAnyAppPausedRemovedListener value) {
        var list = hasAnyAppPausedRemovedListener
            ? anyAppPausedRemovedListener.value
            : new System.Collections.Generic.List<IAnyAppPausedRemovedListener>();
        list.Add(value);
        ReplaceAnyAppPausedRemovedListener(list);
    }

    /// <summary>
    /// Removing a listener that was never added still triggers a replace of the unchanged list,
    /// and, if the list was already empty, removes the component.
    /// </summary>
    public void RemoveAnyAppPausedRemovedListener(IAnyAppPausedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAppPausedRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAppPausedRemovedListener();
        } else {
            ReplaceAnyAppPausedRemovedListener(list);
        }
    }

    // Component AnyContinueWithGdprConsentListener

    public AnyContinueWithGdprConsentListenerComponent anyContinueWithGdprConsentListener { get { return (AnyContinueWithGdprConsentListenerComponent)GetComponent(7); } }
    /// <summary>
    /// Presence test for slot 7.
    /// </summary>
    public bool hasAnyContinueWithGdprConsentListener { get { return HasComponent(7); } }

    /// <summary>
    /// The stored list is the one passed in; passing the same list to two entities would make their
    /// listener sets one shared object.
    /// </summary>
    public void AddAnyContinueWithGdprConsentListener(System.Collections.Generic.List<IAnyContinueWithGdprConsentListener> newValue) {
        var index = 7;
        var component = (AnyContinueWithGdprConsentListenerComponent)CreateComponent(index, typeof(AnyContinueWithGdprConsentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyContinueWithGdprConsentListener(System.Collections.Generic.List<IAnyContinueWithGdprConsentListener> newValue) {
        var index = 7;
        var component = (AnyContinueWithGdprConsentListenerComponent)CreateComponent(index, typeof(AnyContinueWithGdprConsentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyContinueWithGdprConsentListener() {
        RemoveComponent(7);
    }

    /// <summary>
    /// Adding through this overload never throws for an already-filled slot, unlike the list
    /// overload above, because it goes through Replace.
    /// </summary>
    public void AddAnyContinueWithGdprConsentListener(IAnyContinueWithGdprConsentListener value) {
        var list = hasAnyContinueWithGdprConsentListener
            ? anyContinueWithGdprConsentListener.value
            : new System.Collections.Generic.List<IAnyContinueWithGdprConsentListener>();
        list.Add(value);
        ReplaceAnyContinueWithGdprConsentListener(list);
    }

    /// <summary>
    /// Slot 7 must be filled; the removal reads the stored list directly.
    /// </summary>
    public void RemoveAnyContinueWithGdprConsentListener(IAnyContinueWithGdprConsentListener value, bool removeComponentWhenEmpty = true) {
        var list = anyContinueWithGdprConsentListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyContinueWithGdprConsentListener();
        } else {
            ReplaceAnyContinueWithGdprConsentListener(list);
        }
    }

    // Component AnyProgressListener

    public AnyProgressListenerComponent anyProgressListener { get { return (AnyProgressListenerComponent)GetComponent(8); } }
    /// <summary>
    /// Presence test for slot 8.
    /// </summary>
    public bool hasAnyProgressListener { get { return HasComponent(8); } }

    public void AddAnyProgressListener(System.Collections.Generic.List<IAnyProgressListener> newValue) {
        var index = 8;
        var component = (AnyProgressListenerComponent)CreateComponent(index, typeof(AnyProgressListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call takes a component from the pool for index 8 and pushes the replaced one back, so
    /// the instance count stays level across repeated replaces.
    /// </summary>
    public void ReplaceAnyProgressListener(System.Collections.Generic.List<IAnyProgressListener> newValue) {
        var index = 8;
        var component = (AnyProgressListenerComponent)CreateComponent(index, typeof(AnyProgressListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyProgressListener() {
        RemoveComponent(8);
    }

    /// <summary>
    /// With listeners [x, y] and x added again, the list becomes [x, y, x]; a single removal of x
    /// then leaves [y, x].
    /// </summary>
    public void AddAnyProgressListener(IAnyProgressListener value) {
        var list = hasAnyProgressListener
            ? anyProgressListener.value
            : new System.Collections.Generic.List<IAnyProgressListener>();
        list.Add(value);
        ReplaceAnyProgressListener(list);
    }

    /// <summary>
    /// Slot 8 must be filled before calling; the list is not checked for presence.
    /// </summary>
    public void RemoveAnyProgressListener(IAnyProgressListener value, bool removeComponentWhenEmpty = true) {
        var list = anyProgressListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyProgressListener();
        } else {
            ReplaceAnyProgressListener(list);
        }
    }

    // Component AnyRewardedVideoIsAvailableListener

    public AnyRewardedVideoIsAvailableListenerComponent anyRewardedVideoIsAvailableListener { get { return (AnyRewardedVideoIsAvailableListenerComponent)GetComponent(9); } }
    /// <summary>
    /// Presence test for slot 9.
    /// </summary>
    public bool hasAnyRewardedVideoIsAvailableListener { get { return HasComponent(9); } }

    public void AddAnyRewardedVideoIsAvailableListener(System.Collections.Generic.List<IAnyRewardedVideoIsAvailableListener> newValue) {
        var index = 9;
        var component = (AnyRewardedVideoIsAvailableListenerComponent)CreateComponent(index, typeof(AnyRewardedVideoIsAvailableListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyRewardedVideoIsAvailableListener(System.Collections.Generic.List<IAnyRewardedVideoIsAvailableListener> newValue) {
        var index = 9;
        var component = (AnyRewardedVideoIsAvailableListenerComponent)CreateComponent(index, typeof(AnyRewardedVideoIsAvailableListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyRewardedVideoIsAvailableListener() {
        RemoveComponent(9);
    }

    /// <summary>
    /// Like the other slots, the listener is appended at the end, so list order is the order of
    /// registration.
    /// </summary>
    public void AddAnyRewardedVideoIsAvailableListener(IAnyRewardedVideoIsAvailableListener value) {
        var list = hasAnyRewardedVideoIsAvailableListener
            ? anyRewardedVideoIsAvailableListener.value
            : new System.Collections.Generic.List<IAnyRewardedVideoIsAvailableListener>();
        list.Add(value);
        ReplaceAnyRewardedVideoIsAvailableListener(list);
    }

    /// <summary>
    /// Needs slot 9 to be filled; with the default flag the last removal clears the slot.
    /// </summary>
    public void RemoveAnyRewardedVideoIsAvailableListener(IAnyRewardedVideoIsAvailableListener value, bool removeComponentWhenEmpty = true) {
        var list = anyRewardedVideoIsAvailableListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyRewardedVideoIsAvailableListener();
        } else {
            ReplaceAnyRewardedVideoIsAvailableListener(list);
        }
    }

    // Component AppInitialized

    static readonly AppInitializedComponent appInitializedComponent = new AppInitializedComponent();

    /// <summary>
    /// Flag on slot 10; assigning the value it already has changes nothing and raises no event.
    /// </summary>
    public bool isAppInitialized {
        get { return HasComponent(10); }
        set {
            if (value != isAppInitialized) {
                var index = 10;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : appInitializedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    // Component AppPaused

    static readonly AppPausedComponent appPausedComponent = new AppPausedComponent();

    /// <summary>
    /// Flag on slot 11; a true, false, true sequence performs one add, one remove and one add, each
    /// seen by groups on this index.
    /// </summary>
    public bool isAppPaused {
        get { return HasComponent(11); }
        set {
            if (value != isAppPaused) {
                var index = 11;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : appPausedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    // Component AsyncLoading

    static readonly AsyncLoadingComponent asyncLoadingComponent = new AsyncLoadingComponent();

    /// <summary>
    /// Flag on slot 12, following the same guard, pool and static fallback as the other flags.
    /// </summary>
    public bool isAsyncLoading {
        get { return HasComponent(12); }
        set {
            if (value != isAsyncLoading) {
                var index = 12;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : asyncLoadingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    // Component AsyncOperation

    public AsyncOperationComponent asyncOperation { get { return (AsyncOperationComponent)GetComponent(13); } }
    /// <summary>
    /// The stored UnityEngine.AsyncOperation is a class kept by reference, so its progress and done
    /// state read through the component stay current without a Replace.
    /// </summary>
    public bool hasAsyncOperation { get { return HasComponent(13); } }

    /// <summary>
    /// Only for an empty slot 13; ReplaceAsyncOperation covers both the empty and the filled case.
    /// </summary>
    public void AddAsyncOperation(UnityEngine.AsyncOperation newValue) {
        var index = 13;
        var component = (AsyncOperationComponent)CreateComponent(index, typeof(AsyncOperationComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAsyncOperation(UnityEngine.AsyncOperation newValue) {
        var index = 13;
        var component = (AsyncOperationComponent)CreateComponent(index, typeof(AsyncOperationComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Slot 13 must be filled when this runs.
    /// </summary>
    public void RemoveAsyncOperation() {
        RemoveComponent(13);
    }

    // Component ContinueWithGdprConsent

    public ContinueWithGdprConsentComponent continueWithGdprConsent { get { return (ContinueWithGdprConsentComponent)GetComponent(14); } }
    /// <summary>
    /// Presence and the stored bool are separate facts: a component holding false differs from
    /// having no component at all.
    /// </summary>
    public bool hasContinueWithGdprConsent { get { return HasComponent(14); } }

    public void AddContinueWithGdprConsent(bool newValue) {
        var index = 14;
        var component = (ContinueWithGdprConsentComponent)CreateComponent(index, typeof(ContinueWithGdprConsentComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same bool still raises a replace event, since a new component instance is
    /// stored each time.
    /// </summary>
    public void ReplaceContinueWithGdprConsent(bool newValue) {
        var index = 14;
        var component = (ContinueWithGdprConsentComponent)CreateComponent(index, typeof(ContinueWithGdprConsentComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveContinueWithGdprConsent() {
        RemoveComponent(14);
    }

    // Component DiscFull

    static readonly DiscFullComponent discFullComponent = new DiscFullComponent();

    /// <summary>
    /// Flag on slot 15 with the same guarded toggle as the other flags.
    /// </summary>
    public bool isDiscFull {
        get { return HasComponent(15); }
        set {
            if (value != isDiscFull) {
                var index = 15;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : discFullComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    // Component FirebaseMessagingMessage

    public FirebaseMessagingMessage firebaseMessagingMessage { get { return (FirebaseMessagingMessage)GetComponent(16); } }
    /// <summary>
    /// This component keeps its data in a field named Value, not the lowercase value most slots
    /// here use, so code reading it must use that name.
    /// </summary>
    public bool hasFirebaseMessagingMessage { get { return HasComponent(16); } }

    /// <summary>
    /// Only for an empty slot 16; use the Replace method when a message may already be stored.
    /// </summary>
    public void AddFirebaseMessagingMessage(Firebase.Messaging.FirebaseMessage newValue) {
        var index = 16;
        var component = (FirebaseMessagingMessage)CreateComponent(index, typeof(FirebaseMessagingMessage));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFirebaseMessagingMessage(Firebase.Messaging.FirebaseMessage newValue) {
        var index = 16;
        var component = (FirebaseMessagingMessage)CreateComponent(index, typeof(FirebaseMessagingMessage));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFirebaseMessagingMessage() {
        RemoveComponent(16);
    }

    // Component FirebaseMessagingToken

    public FirebaseMessagingToken firebaseMessagingToken { get { return (FirebaseMessagingToken)GetComponent(17); } }
    /// <summary>
    /// Presence only says a value was set; Add and Replace store the string exactly as passed, null
    /// included.
    /// </summary>
    public bool hasFirebaseMessagingToken { get { return HasComponent(17); } }

    public void AddFirebaseMessagingToken(string newValue) {
        var index = 17;
        var component = (FirebaseMessagingToken)CreateComponent(index, typeof(FirebaseMessagingToken));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not slot 17 is filled.
    /// </summary>
    public void ReplaceFirebaseMessagingToken(string newValue) {
        var index = 17;
        var component = (FirebaseMessagingToken)CreateComponent(index, typeof(FirebaseMessagingToken));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFirebaseMessagingToken() {
        RemoveComponent(17);
    }

    // Component Gdpr

    public GdprComponent gdpr { get { return (GdprComponent)GetComponent(18); } }
    /// <summary>
    /// Presence test for slot 18.
    /// </summary>
    public bool hasGdpr { get { return HasComponent(18); } }

    public void AddGdpr(GdprConsent newValue) {
        var index = 18;
        var component = (GdprComponent)CreateComponent(index, typeof(GdprComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored GdprConsent through a new component instance, so watchers of index 18
    /// are notified.
    /// </summary>
    public void ReplaceGdpr(GdprConsent newValue) {
        var index = 18;
        var component = (GdprComponent)CreateComponent(index, typeof(GdprComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGdpr() {
        RemoveComponent(18);
    }

    // Component Localization

    public LocalizationComponent localization { get { return (LocalizationComponent)GetComponent(19); } }
    /// <summary>
    /// Presence test for slot 19.
    /// </summary>
    public bool hasLocalization { get { return HasComponent(19); } }

    public void AddLocalization(Localization newValue) {
        var index = 19;
        var component = (LocalizationComponent)CreateComponent(index, typeof(LocalizationComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swapping the stored Localization goes through a new instance, so groups on index 19 see the
    /// change.
    /// </summary>
    public void ReplaceLocalization(Localization newValue) {
        var index = 19;
        var component = (LocalizationComponent)CreateComponent(index, typeof(LocalizationComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLocalization() {
        RemoveComponent(19);
    }

    // Component MainThreadDispatcher

    public MainThreadDispatcherComponent mainThreadDispatcher { get { return (MainThreadDispatcherComponent)GetComponent(20); } }
    /// <summary>
    /// Presence test for slot 20, holding a DesperateDevs.Threading.Dispatcher.
    /// </summary>
    public bool hasMainThreadDispatcher { get { return HasComponent(20); } }

    /// <summary>
    /// Only for an empty slot 20.
    /// </summary>
    public void AddMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        var index = 20;
        var component = (MainThreadDispatcherComponent)CreateComponent(index, typeof(MainThreadDispatcherComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        var index = 20;
        var component = (MainThreadDispatcherComponent)CreateComponent(index, typeof(MainThreadDispatcherComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMainThreadDispatcher() {
        RemoveComponent(20);
    }

    // Component PendingInitialization

    public PendingInitializationComponent pendingInitialization { get { return (PendingInitializationComponent)GetComponent(21); } }
    /// <summary>
    /// The value is typed object, so readers must cast it back to whatever type was stored.
    /// </summary>
    public bool hasPendingInitialization { get { return HasComponent(21); } }

    public void AddPendingInitialization(object newValue) {
        var index = 21;
        var component = (PendingInitializationComponent)CreateComponent(index, typeof(PendingInitializationComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePendingInitialization(object newValue) {
        var index = 21;
        var component = (PendingInitializationComponent)CreateComponent(index, typeof(PendingInitializationComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePendingInitialization() {
        RemoveComponent(21);
    }

    // Component Preloading

    static readonly PreloadingComponent preloadingComponent = new PreloadingComponent();

    /// <summary>
    /// Flag on slot 22, toggled with the same guard as the other flags.
    /// </summary>
    public bool isPreloading {
        get { return HasComponent(22); }
        set {
            if (value != isPreloading) {
                var index = 22;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : preloadingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    // Component Progress

    public ProgressComponent progress { get { return (ProgressComponent)GetComponent(23); } }
    /// <summary>
    /// Presence test for slot 23.
    /// </summary>
    public bool hasProgress { get { return HasComponent(23); } }

    public void AddProgress(float newValue) {
        var index = 23;
        var component = (ProgressComponent)CreateComponent(index, typeof(ProgressComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Calling Replace on each change, rather than writing progress.value on the existing
    /// component, is what raises the replace event; a direct field write changes the number
    /// silently.
    /// </summary>
    public void ReplaceProgress(float newValue) {
        var index = 23;
        var component = (ProgressComponent)CreateComponent(index, typeof(ProgressComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProgress() {
        RemoveComponent(23);
    }

    // Component RewardedVideoIsAvailable

    public RewardedVideoIsAvailableComponent rewardedVideoIsAvailable { get { return (RewardedVideoIsAvailableComponent)GetComponent(24); } }
    /// <summary>
    /// As with slot 14, a present component holding false is distinct from no component.
    /// </summary>
    public bool hasRewardedVideoIsAvailable { get { return HasComponent(24); } }

    public void AddRewardedVideoIsAvailable(bool newValue) {
        var index = 24;
        var component = (RewardedVideoIsAvailableComponent)CreateComponent(index, typeof(RewardedVideoIsAvailableComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works on an empty or filled slot 24.
    /// </summary>
    public void ReplaceRewardedVideoIsAvailable(bool newValue) {
        var index = 24;
        var component = (RewardedVideoIsAvailableComponent)CreateComponent(index, typeof(RewardedVideoIsAvailableComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRewardedVideoIsAvailable() {
        RemoveComponent(24);
    }

    // Component SceneBuildIndex

    public SceneBuildIndexComponent sceneBuildIndex { get { return (SceneBuildIndexComponent)GetComponent(25); } }
    /// <summary>
    /// Presence test for slot 25.
    /// </summary>
    public bool hasSceneBuildIndex { get { return HasComponent(25); } }

    public void AddSceneBuildIndex(int newValue) {
        var index = 25;
        var component = (SceneBuildIndexComponent)CreateComponent(index, typeof(SceneBuildIndexComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each change goes through a new component instance, so watchers of index 25 see it.
    /// </summary>
    public void ReplaceSceneBuildIndex(int newValue) {
        var index = 25;
        var component = (SceneBuildIndexComponent)CreateComponent(index, typeof(SceneBuildIndexComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSceneBuildIndex() {
        RemoveComponent(25);
    }

    // Component Scene

    public SceneComponent scene { get { return (SceneComponent)GetComponent(26); } }
    /// <summary>
    /// UnityEngine.SceneManagement.Scene is a struct, so the component holds a copy taken at Add or
    /// Replace time, and reading scene.value yields another copy.
    /// </summary>
    public bool hasScene { get { return HasComponent(26); } }

    public void AddScene(UnityEngine.SceneManagement.Scene newValue) {
        var index = 26;
        var component = (SceneComponent)CreateComponent(index, typeof(SceneComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceScene(UnityEngine.SceneManagement.Scene newValue) {
        var index = 26;
        var component = (SceneComponent)CreateComponent(index, typeof(SceneComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Slot 26 is the highest index used here; it must be filled before this is called.
    /// </summary>
    public void RemoveScene() {
        RemoveComponent(26);
    }
}
