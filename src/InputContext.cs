/// <summary>
/// Creates the "Input" context from the lookup's component count, names and types, with creation
/// index 0, SafeAERC reference counting and a factory for new InputEntity objects.
/// IdleCashCollected, PrestigeInputWithReset and RateUs are each treated as unique, held by at most
/// one entity. Their accessors find that entity with GetSingleEntity, which returns null when there
/// is none, so the has… properties test for null. Read a component property only after has… is
/// true. Set… throws if the entity already exists, while Replace… updates it or falls back to Set….
/// Remove… destroys the whole holder entity, not just the component.
/// </summary>
public sealed class InputContext : Entitas.Context<InputEntity> {

    public InputContext()
        : base(
            InputComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Input",
                InputComponentsLookup.componentNames,
                InputComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new InputEntity()
        ) {
    }

    public InputEntity idleCashCollectedEntity { get { return GetGroup(InputMatcher.IdleCashCollected).GetSingleEntity(); } }
    public IdleCashCollectedComponent idleCashCollected { get { return idleCashCollectedEntity.idleCashCollected; } }
    public bool hasIdleCashCollected { get { return idleCashCollectedEntity != null; } }

    public InputEntity SetIdleCashCollected(ClampedDouble newValue) {
        if (hasIdleCashCollected) {
            throw new Entitas.EntitasException("Could not set IdleCashCollected!\n" + this + " already has an entity with IdleCashCollectedComponent!",
                "You should check if the context already has a idleCashCollectedEntity before setting it or use context.ReplaceIdleCashCollected().");
        }
        var entity = CreateEntity();
        entity.AddIdleCashCollected(newValue);
        return entity;
    }

    public void ReplaceIdleCashCollected(ClampedDouble newValue) {
        var entity = idleCashCollectedEntity;
        if (entity == null) {
            entity = SetIdleCashCollected(newValue);
        } else {
            entity.ReplaceIdleCashCollected(newValue);
        }
    }

    public void RemoveIdleCashCollected() {
        idleCashCollectedEntity.Destroy();
    }

    public InputEntity prestigeInputWithResetEntity { get { return GetGroup(InputMatcher.PrestigeInputWithReset).GetSingleEntity(); } }
    public PrestigeInputWithResetComponent prestigeInputWithReset { get { return prestigeInputWithResetEntity.prestigeInputWithReset; } }
    public bool hasPrestigeInputWithReset { get { return prestigeInputWithResetEntity != null; } }

    public InputEntity SetPrestigeInputWithReset(bool newIsReset, bool newIsBonus) {
        if (hasPrestigeInputWithReset) {
            throw new Entitas.EntitasException("Could not set PrestigeInputWithReset!\n" + this + " already has an entity with PrestigeInputWithResetComponent!",
                "You should check if the context already has a prestigeInputWithResetEntity before setting it or use context.ReplacePrestigeInputWithReset().");
        }
        var entity = CreateEntity();
        entity.AddPrestigeInputWithReset(newIsReset, newIsBonus);
        return entity;
    }

    public void ReplacePrestigeInputWithReset(bool newIsReset, bool newIsBonus) {
        var entity = prestigeInputWithResetEntity;
        if (entity == null) {
            entity = SetPrestigeInputWithReset(newIsReset, newIsBonus);
        } else {
            entity.ReplacePrestigeInputWithReset(newIsReset, newIsBonus);
        }
    }

    public void RemovePrestigeInputWithReset() {
        prestigeInputWithResetEntity.Destroy();
    }

    public InputEntity rateUsEntity { get { return GetGroup(InputMatcher.RateUs).GetSingleEntity(); } }
    public RateUsComponent rateUs { get { return rateUsEntity.rateUs; } }
    public bool hasRateUs { get { return rateUsEntity != null; } }

    public InputEntity SetRateUs(RateUsType newValue) {
        if (hasRateUs) {
            throw new Entitas.EntitasException("Could not set RateUs!\n" + this + " already has an entity with RateUsComponent!",
                "You should check if the context already has a rateUsEntity before setting it or use context.ReplaceRateUs().");
        }
        var entity = CreateEntity();
        entity.AddRateUs(newValue);
        return entity;
    }

    public void ReplaceRateUs(RateUsType newValue) {
        var entity = rateUsEntity;
        if (entity == null) {
            entity = SetRateUs(newValue);
        } else {
            entity.ReplaceRateUs(newValue);
        }
    }

    public void RemoveRateUs() {
        rateUsEntity.Destroy();
    }
}
