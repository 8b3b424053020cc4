using System;
using System.Linq;
using Entitas;
using Random = UnityEngine.Random;

/// <summary>
/// Offers one upgrade for a rewarded video at a time: the first machine level-up, else the first cash
/// multiplier card, that the player cannot afford yet but whose cost the money has nearly reached. A new offer
/// waits for a random cooldown and for a pause in the player's upgrade tapping.
/// </summary>
public sealed class AdUpgradeButtonSystem : IExecuteSystem
{
    readonly Contexts _contexts;
    readonly IGroup<GameEntity> _adUpgrades;
    readonly IGroup<GameEntity> _machines;
    readonly IGroup<GameEntity> _multiplierUpgrades;

    public AdUpgradeButtonSystem(Contexts contexts)
    {
        _contexts = contexts;
        _adUpgrades = contexts.game.GetGroup(GameMatcher.AdUpgrade);
        _machines = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Machine, GameMatcher.Level, GameMatcher.Cost, GameMatcher.Upgradable));
        _multiplierUpgrades = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.MultiplierUpgradeId, GameMatcher.Cost, GameMatcher.Upgradable));
    }

    public void Execute()
    {
        if (_adUpgrades.count > 0) return;
        if (_contexts.game.isAdUpgradeCooldown && _contexts.game.adUpgradeCooldownEntity.hasTimer) return;
        // While upgrades are being tapped, a button appearing under the finger would be hit by
        // mistake.
        if (_contexts.game.isSpamMachineUpgrade && _contexts.game.spamMachineUpgradeEntity.hasTimer) return;
        if (!_contexts.app.rewardedVideoIsAvailable.Value) return;

        var money = _contexts.gameState.money.value;
        var config = _contexts.config.game;
        var offer = _machines.AsEnumerable().FirstOrDefault(e =>
                e.level.value > 0 && !e.isMaxed && IsNearlyAffordable(e, money, config.MachineUpgradeThreshold))
            ?? _multiplierUpgrades.AsEnumerable().FirstOrDefault(e =>
                IsMachineUnlocked(e.multiplierUpgradeId.value.MachineId) && IsNearlyAffordable(e, money, config.MultiplierUpgradeThreshold));
        if (offer == null) return;

        offer.isAdUpgrade = true;
        _contexts.game.isAdUpgradeCooldown = true;
        _contexts.game.adUpgradeCooldownEntity.ReplaceTimer(DateTime.UtcNow.AddSeconds(
            Random.Range(config.AdUpgradeCooldownInSecondsMin, config.AdUpgradeCooldownInSecondsMax)));
    }

    /// <summary>
    /// Not affordable yet, but the money covers at least the threshold's share of the cost: with
    /// a threshold of 0.5, a cost of 100 qualifies from 50 money up to just under 100.
    /// </summary>
    static bool IsNearlyAffordable(GameEntity entity, ClampedDouble money, double threshold)
    {
        return !entity.upgradable.value && money >= entity.cost.value * threshold;
    }

    /// <summary>
    /// Id 11 is the all-profit card; any other card needs its machine unlocked, since buying it for
    /// a locked machine only shows the locked panel.
    /// </summary>
    bool IsMachineUnlocked(int machineId)
    {
        var machine = _contexts.game.GetEntityWithMachineId(machineId);
        return machineId == 11 || machine != null && machine.level.value > 0;
    }
}
