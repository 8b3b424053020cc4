/// <summary>
/// Context that holds GameState entities and offers single-instance accessors for several
/// components. Each value component (current prestige money, lifetime earnings, money, premium
/// money, prestige money, safe area) follows one pattern. A lookup property finds the lone entity
/// through a group via GetSingleEntity, and Set creates a fresh entity and throws if one already
/// exists. Replace updates in place or falls back to Set, and Remove destroys that whole entity.
/// The two flags, handling purchase and showing ad, are true exactly when an entity carrying the
/// flag exists.
/// </summary>
public sealed class GameStateContext : Entitas.Context<GameStateEntity> {

    /// <summary>
    /// Passes TotalComponents as the slot count per entity and 0 as the first creation index. It
    /// also passes context info built from the lookup arrays, a factory that gives each new entity
    /// a SafeAERC, and a factory for GameStateEntity instances.
    /// </summary>
    public GameStateContext()
      : base(
        GameStateComponentsLookup.TotalComponents,
        0,
        new Entitas.ContextInfo(
            "GameState",
            GameStateComponentsLookup.componentNames,
            GameStateComponentsLookup.componentTypes
        ),
        (Entitas.IEntity entity) => { return new Entitas.SafeAERC(entity); },
        () => { return new GameStateEntity(); }
        )
    {
    }

    /// <summary>
    /// GetSingleEntity returns null when no entity matches and throws when more than one does. The
    /// duplicate check in SetCurrentPrestigeMoney is what keeps this lookup usable.
    /// </summary>
    public GameStateEntity currentPrestigeMoneyEntity { get { return GetGroup(GameStateMatcher.CurrentPrestigeMoney).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no entity holds the component, so check
    /// hasCurrentPrestigeMoney first.
    /// </summary>
    public CurrentPrestigeMoneyComponent currentPrestigeMoney { get { return currentPrestigeMoneyEntity.currentPrestigeMoney; } }
    /// <summary>
    /// Looks up the group again on each call instead of keeping state, so it reflects entities
    /// created or destroyed elsewhere.
    /// </summary>
    public bool hasCurrentPrestigeMoney { get { return currentPrestigeMoneyEntity != null; } }

    /// <summary>
    /// Creates a new entity that holds only this component. The check above keeps at most one such
    /// entity in the context.
    /// </summary>
    public GameStateEntity SetCurrentPrestigeMoney(ClampedDouble newValue) {
        if (hasCurrentPrestigeMoney) {
            throw new Entitas.EntitasException("Could not set CurrentPrestigeMoney!\n" + this + " already has an entity with CurrentPrestigeMoneyComponent!", "You should check if the context already has a currentPrestigeMoneyEntity before setting it or use context.ReplaceCurrentPrestigeMoney().");
        }
        var entity = CreateEntity();
        entity.AddCurrentPrestigeMoney(newValue);
        return entity;
    }

    /// <summary>
    /// Works whether or not the entity exists. With none, it creates one through
    /// SetCurrentPrestigeMoney; otherwise it replaces the component on the existing entity, which
    /// keeps the same entity.
    /// </summary>
    public void ReplaceCurrentPrestigeMoney(ClampedDouble newValue) {
        var entity = currentPrestigeMoneyEntity;
        if (entity == null) {
            entity = SetCurrentPrestigeMoney(newValue);
        } else {
            entity.ReplaceCurrentPrestigeMoney(newValue);
        }
    }

    /// <summary>
    /// Destroys the entire entity, not just the component, so anything else added to that entity
    /// goes with it. With no such entity the property is null and the call throws.
    /// </summary>
    public void RemoveCurrentPrestigeMoney() {
        currentPrestigeMoneyEntity.Destroy();
    }

    public GameStateEntity handlingPurchaseEntity { get { return GetGroup(GameStateMatcher.HandlingPurchase).GetSingleEntity(); } }

    /// <summary>
    /// True exactly when an entity carrying the flag exists.
    /// </summary>
    public bool isHandlingPurchase {
        get { return handlingPurchaseEntity != null; }
        set {
            var entity = handlingPurchaseEntity;
            // Acts only when the requested value differs from the current one. Setting true while
            // an entity exists, or false while none does, does nothing.
            if (value != (entity != null)) {
                if (value) {
                    // Creates a separate entity just to carry the flag, so the flag lives apart
                    // from the value entities made by the Set methods.
                    CreateEntity().isHandlingPurchase = true;
                } else {
                    // Destroys the flag entity itself, including any other components added to it.
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Same single-entity lookup as current prestige money: null when absent, an exception when
    /// duplicated.
    /// </summary>
    public GameStateEntity lifetimeEarningsEntity { get { return GetGroup(GameStateMatcher.LifetimeEarnings).GetSingleEntity(); } }
    public LifetimeEarningsComponent lifetimeEarnings { get { return lifetimeEarningsEntity.lifetimeEarnings; } }
    public bool hasLifetimeEarnings { get { return lifetimeEarningsEntity != null; } }

    /// <summary>
    /// Throws if a lifetime earnings entity already exists, so code that may run more than once
    /// should call ReplaceLifetimeEarnings instead.
    /// </summary>
    public GameStateEntity SetLifetimeEarnings(ClampedDouble newValue) {
        if (hasLifetimeEarnings) {
            throw new Entitas.EntitasException("Could not set LifetimeEarnings!\n" + this + " already has an entity with LifetimeEarningsComponent!", "You should check if the context already has a lifetimeEarningsEntity before setting it or use context.ReplaceLifetimeEarnings().");
        }
        var entity = CreateEntity();
        entity.AddLifetimeEarnings(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the entity on the first call, then updates that same entity on later calls.
    /// </summary>
    public void ReplaceLifetimeEarnings(ClampedDouble newValue) {
        var entity = lifetimeEarningsEntity;
        if (entity == null) {
            entity = SetLifetimeEarnings(newValue);
        } else {
            entity.ReplaceLifetimeEarnings(newValue);
        }
    }

    public void RemoveLifetimeEarnings() {
        lifetimeEarningsEntity.Destroy();
    }

    /// <summary>
    /// Money, premium money and prestige money below repeat this pattern with ClampedDouble values.
    /// Each one created through its own Set call gets its own entity.
    /// </summary>
    public GameStateEntity moneyEntity { get { return GetGroup(GameStateMatcher.Money).GetSingleEntity(); } }
    public MoneyComponent money { get { return moneyEntity.money; } }
    public bool hasMoney { get { return moneyEntity != null; } }

    public GameStateEntity SetMoney(ClampedDouble newValue) {
        if (hasMoney) {
            throw new Entitas.EntitasException("Could not set Money!\n" + this + " already has an entity with MoneyComponent!", "You should check if the context already has a moneyEntity before setting it or use context.ReplaceMoney().");
        }
        var entity = CreateEntity();
        entity.AddMoney(newValue);
        return entity;
    }

    public void ReplaceMoney(ClampedDouble newValue) {
        var entity = moneyEntity;
        if (entity == null) {
            entity = SetMoney(newValue);
        } else {
            entity.ReplaceMoney(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole entity, as RemoveCurrentPrestigeMoney does.
    /// </summary>
    public void RemoveMoney() {
        moneyEntity.Destroy();
    }

    public GameStateEntity premiumMoneyEntity { get { return GetGroup(GameStateMatcher.PremiumMoney).GetSingleEntity(); } }
    public PremiumMoneyComponent premiumMoney { get { return premiumMoneyEntity.premiumMoney; } }
    public bool hasPremiumMoney { get { return premiumMoneyEntity != null; } }

    public GameStateEntity SetPremiumMoney(ClampedDouble newValue) {
        if (hasPremiumMoney) {
            throw new Entitas.EntitasException("Could not set PremiumMoney!\n" + this + " already has an entity with PremiumMoneyComponent!", "You should check if the context already has a premiumMoneyEntity before setting it or use context.ReplacePremiumMoney().");
        }
        var entity = CreateEntity();
        entity.AddPremiumMoney(newValue);
        return entity;
    }

    public void ReplacePremiumMoney(ClampedDouble newValue) {
        var entity = premiumMoneyEntity;
        if (entity == null) {
            entity = SetPremiumMoney(newValue);
        } else {
            entity.ReplacePremiumMoney(newValue);
        }
    }

    public void RemovePremiumMoney() {
        premiumMoneyEntity.Destroy();
    }

    public GameStateEntity prestigeMoneyEntity { get { return GetGroup(GameStateMatcher.PrestigeMoney).GetSingleEntity(); } }
    public PrestigeMoneyComponent prestigeMoney { get { return prestigeMoneyEntity.prestigeMoney; } }
    public bool hasPrestigeMoney { get { return prestigeMoneyEntity != null; } }

    public GameStateEntity SetPrestigeMoney(ClampedDouble newValue) {
        if (hasPrestigeMoney) {
            throw new Entitas.EntitasException("Could not set PrestigeMoney!\n" + this + " already has an entity with PrestigeMoneyComponent!", "You should check if the context already has a prestigeMoneyEntity before setting it or use context.ReplacePrestigeMoney().");
        }
        var entity = CreateEntity();
        entity.AddPrestigeMoney(newValue);
        return entity;
    }

    public void ReplacePrestigeMoney(ClampedDouble newValue) {
        var entity = prestigeMoneyEntity;
        if (entity == null) {
            entity = SetPrestigeMoney(newValue);
        } else {
            entity.ReplacePrestigeMoney(newValue);
        }
    }

    public void RemovePrestigeMoney() {
        prestigeMoneyEntity.Destroy();
    }

    public GameStateEntity safeAreaEntity { get { return GetGroup(GameStateMatcher.SafeArea).GetSingleEntity(); } }
    public SafeAreaComponent safeArea { get { return safeAreaEntity.safeArea; } }
    public bool hasSafeArea { get { return safeAreaEntity != null; } }

    /// <summary>
    /// Copies four ints (top, bottom, left, right) into the component. No range checks are made
    /// here.
    /// </summary>
    public GameStateEntity SetSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        if (hasSafeArea) {
            throw new Entitas.EntitasException("Could not set SafeArea!\n" + this + " already has an entity with SafeAreaComponent!", "You should check if the context already has a safeAreaEntity before setting it or use context.ReplaceSafeArea().");
        }
        var entity = CreateEntity();
        entity.AddSafeArea(newTop, newBottom, newLeft, newRight);
        return entity;
    }

    /// <summary>
    /// Takes all four sides on every call, so changing one side still requires passing the other
    /// three unchanged.
    /// </summary>
    public void ReplaceSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        var entity = safeAreaEntity;
        if (entity == null) {
            entity = SetSafeArea(newTop, newBottom, newLeft, newRight);
        } else {
            entity.ReplaceSafeArea(newTop, newBottom, newLeft, newRight);
        }
    }

    public void RemoveSafeArea() {
        safeAreaEntity.Destroy();
    }

    public GameStateEntity showingAdEntity { get { return GetGroup(GameStateMatcher.ShowingAd).GetSingleEntity(); } }

    /// <summary>
    /// Works like isHandlingPurchase: the getter reports whether a ShowingAd entity exists, and the
    /// setter creates or destroys that entity only on a change.
    /// </summary>
    public bool isShowingAd {
        get { return showingAdEntity != null; }
        set {
            var entity = showingAdEntity;
            // Example: with no entity, value false gives false != false, so nothing happens. Value
            // true gives true != false, and an entity is created.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isShowingAd = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
