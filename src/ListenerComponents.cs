/// <summary>
/// Declares Entitas components whose only data is a public list of listener objects, with one
/// component class per listener interface, each marked with the DontGenerate attribute given false.
/// Names pair up: a class named XListenerComponent stores IXListener items, and the classes with
/// Removed in their name store the matching IXRemovedListener items. Nothing here registers, calls
/// or removes a listener. The classes are plain holders with no constructors, so each list field is
/// null on a new instance until some code assigns one.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyLimitedOfferListenerComponent : Entitas.IComponent {

    /// <summary>
    /// Null on a fresh instance because it is a reference-type field with no initializer, so
    /// reading Count or calling Add before a list is assigned throws NullReferenceException.
    /// </summary>
    public System.Collections.Generic.List<IAnyLimitedOfferListener> value;
}

/// <summary>
/// Like the other classes here, it has only the implicit parameterless constructor, so creating one
/// sets nothing and the list must be supplied separately.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyLimitedOfferRemovedListenerComponent : Entitas.IComponent {

    /// <summary>
    /// Separate from the list in AnyLimitedOfferListenerComponent: an object implementing both
    /// interfaces appears here only if it is added here too, and removing it from one list leaves
    /// it in the other.
    /// </summary>
    public System.Collections.Generic.List<IAnyLimitedOfferRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyMoneyListenerComponent : Entitas.IComponent {

    /// <summary>
    /// List&lt;T&gt; keeps insertion order and allows duplicates, so adding the same listener twice
    /// leaves two entries and a loop over the list reaches that listener twice.
    /// </summary>
    public System.Collections.Generic.List<IAnyMoneyListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyMoneyRemovedListenerComponent : Entitas.IComponent {

    /// <summary>
    /// List&lt;T&gt;.Remove drops only the first matching entry, so with a duplicated listener one
    /// call leaves the other copy in place, whereas RemoveAll clears both.
    /// </summary>
    public System.Collections.Generic.List<IAnyMoneyRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyMultiplierListenerComponent : Entitas.IComponent {

    /// <summary>
    /// Public and mutable, so the whole list can be swapped by assignment; code that kept the old
    /// reference goes on reading the old list and misses later additions.
    /// </summary>
    public System.Collections.Generic.List<IAnyMultiplierListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyNoAdsListenerComponent : Entitas.IComponent {

    /// <summary>
    /// A foreach over this list throws InvalidOperationException if a listener adds or removes
    /// entries during the loop, and iterating over a copy avoids that when callbacks change the
    /// list.
    /// </summary>
    public System.Collections.Generic.List<IAnyNoAdsListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyNodeListenerComponent : Entitas.IComponent {

    /// <summary>
    /// List&lt;T&gt;.Add accepts null, so a null entry can sit here, and a loop that calls a method
    /// on each entry would throw when it reaches it.
    /// </summary>
    public System.Collections.Generic.List<IAnyNodeListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyNodeRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyNodeRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyOpenShopListenerComponent : Entitas.IComponent {

    /// <summary>
    /// An empty list and a null field differ: a loop over zero entries simply does nothing, while a
    /// loop over a null field throws.
    /// </summary>
    public System.Collections.Generic.List<IAnyOpenShopListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyOpenShopTypeListenerComponent : Entitas.IComponent {

    /// <summary>
    /// The element type fixes what can be stored, so only objects implementing
    /// IAnyOpenShopTypeListener compile as entries, even though the component itself carries no
    /// other data.
    /// </summary>
    public System.Collections.Generic.List<IAnyOpenShopTypeListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyPremiumMoneyListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPremiumMoneyListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyPremiumMoneyRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPremiumMoneyRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyPrestigeCostListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPrestigeCostListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyPrestigeInvestorEffectListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPrestigeInvestorEffectListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyPrestigeMoneyListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPrestigeMoneyListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyPrestigeMoneyRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPrestigeMoneyRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyPrestigePanelOpenListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPrestigePanelOpenListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyPrestigePanelOpenRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPrestigePanelOpenRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyPrestigeResetListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyPrestigeResetListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyRewardedVideoIsAvailableListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyRewardedVideoIsAvailableListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyShopDiscountListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShopDiscountListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyShopDiscountRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShopDiscountRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyShowingInterstitialListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShowingInterstitialListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyShowingInterstitialRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyShowingInterstitialRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnySpawnCurrencyRewardListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnySpawnCurrencyRewardListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyTimeWarpOfferListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyTimeWarpOfferListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyTimeWarpOfferRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyTimeWarpOfferRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyTutorialStageListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyTutorialStageListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyUpgradesPanelOpenListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyUpgradesPanelOpenListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyUpgradesPanelOpenRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyUpgradesPanelOpenRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyUpgradesTabListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyUpgradesTabListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AnyUpgradeTypeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAnyUpgradeTypeListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AutomatedListenerComponent : Entitas.IComponent {

    /// <summary>
    /// Nothing in this class records which entity owns it, so the pairing between this list and an
    /// entity exists only through the entity the component is added to.
    /// </summary>
    public System.Collections.Generic.List<IAutomatedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class AutomatedRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IAutomatedRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class CostListenerComponent : Entitas.IComponent {

    /// <summary>
    /// The list holds references, not copies, so one listener object can sit in this list and in
    /// the lists of other components at the same time, and changes to that object are seen through
    /// all of them.
    /// </summary>
    public System.Collections.Generic.List<ICostListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class CurrentNodeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ICurrentNodeListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class DurationListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IDurationListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class FromPauseListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IFromPauseListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class IdleCashListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IIdleCashListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class IdleTimeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IIdleTimeListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class ItemListenerComponent : Entitas.IComponent {

    /// <summary>
    /// Capacity grows as entries are added and no limit is set here, so the number of listeners is
    /// bounded only by available memory.
    /// </summary>
    public System.Collections.Generic.List<IItemListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class ItemReadyForSaleListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IItemReadyForSaleListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class LevelsForUpgradeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ILevelsForUpgradeListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class MachineItemTypeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMachineItemTypeListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class MachineListenerComponent : Entitas.IComponent {

    /// <summary>
    /// Clear() empties the list but keeps the same instance, so other references to it see it
    /// empty, while assigning a new list leaves those references on the old contents.
    /// </summary>
    public System.Collections.Generic.List<IMachineListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class MachineLockedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMachineLockedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class MarkLevelListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMarkLevelListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class MaxedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMaxedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class MultipleUpgradeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMultipleUpgradeListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class MultiplierLevelListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IMultiplierLevelListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class NextNodeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<INextNodeListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class NextNodeRemovedListenerComponent : Entitas.IComponent {

    /// <summary>
    /// Holds the Removed counterpart to the list in NextNodeListenerComponent, so code that wants
    /// both kinds of notice needs an entry in each component.
    /// </summary>
    public System.Collections.Generic.List<INextNodeRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class PremiumCostListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPremiumCostListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class PremiumUpgradableListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPremiumUpgradableListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class PrestigeCostListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPrestigeCostListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class PrestigeUpgradableListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPrestigeUpgradableListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class PrestigeUpgradeTypeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPrestigeUpgradeTypeListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class SellValueListenerComponent : Entitas.IComponent {

    /// <summary>
    /// Typed as List rather than an interface such as IList, so any value assigned must be a
    /// List&lt;ISellValueListener&gt; or a subclass of it.
    /// </summary>
    public System.Collections.Generic.List<ISellValueListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class TierLevelListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ITierLevelListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class TierProgressListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ITierProgressListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class TutorialListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ITutorialListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class TutorialRemovedListenerComponent : Entitas.IComponent {

    /// <summary>
    /// Because this class and TutorialListenerComponent are distinct component types, an entity can
    /// carry either one without the other, and each has its own list.
    /// </summary>
    public System.Collections.Generic.List<ITutorialRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class UnlockedRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUnlockedRemovedListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class UpgradableListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUpgradableListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class UpgradeLevelListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IUpgradeLevelListener> value;
}

[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class UpgradeTypeListenerComponent : Entitas.IComponent {

    /// <summary>
    /// List&lt;T&gt; has no locking and none is added here, so writing to the list on one thread
    /// while another reads or writes it can throw or leave it inconsistent.
    /// </summary>
    public System.Collections.Generic.List<IUpgradeTypeListener> value;
}
