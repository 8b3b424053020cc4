/*
 * Applies "investor effect" prestige upgrades and keeps the game's PrestigeInvestorEffect value in
 * sync. Initialize seeds the owned-id set from the savegame and computes the starting effect.
 * Later runs are triggered by effect purchase inputs or a prestige reset. Each run consumes every
 * pending purchase input, then recomputes the effect from the savegame.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public sealed class PrestigeInvestorEffectSystem : MultiReactiveSystem<Entity, Contexts>, IInitializeSystem
{
    private readonly Contexts _contexts;
    /// <summary>
    /// Base investor multiplier before any upgrades. Each owned upgrade's Factor is added on top.
    /// </summary>
    private double _investorMultiplierBase = 0.02d;

    public PrestigeInvestorEffectSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.input.CreateCollector(InputMatcher.PrestigeEffectUpgradeId),
            contexts.game.CreateCollector(GameMatcher.PrestigeReset)
        };
    }

    protected override bool Filter(Entity entity)
    {
        // All collected entities are accepted. Execute does not use the list and queries pending
        // inputs itself.
        return true;
    }

    public void Initialize()
    {
        var ownedUpgrades = new HashSet<int>(SavegameService.Instance.savegame.PrestigeInvestorEffectUpgradeIds);
        _contexts.game.ReplaceOwnedPrestigeEffectUpgrades(ownedUpgrades);
        SetInvestorEffect();
    }

    protected override void Execute(List<Entity> entities)
    {
        // Inputs are looked up directly from the input context, so a run triggered only by a
        // prestige reset still processes any pending purchase inputs.
        foreach (var upgradeInput in _contexts.input.GetEntities(InputMatcher.PrestigeEffectUpgradeId))
        {
            var upgradeId = upgradeInput.prestigeEffectUpgradeId.Value;
            var prestigeMoneyCost = _contexts.config.balancingDataForMachines.PrestigeEffectUpgrades[upgradeId].PrestigeMoneyCost;

            SavegameService.Instance.savegame.PrestigeInvestorEffectUpgradeIds.Add(upgradeId);
            // The full configured cost is deducted from prestige money.
            _contexts.gameState.ReplacePrestigeMoney(_contexts.gameState.prestigeMoney.value - prestigeMoneyCost);

            var ownedUpgrades = _contexts.game.ownedPrestigeEffectUpgrades.Value;
            ownedUpgrades.Add(upgradeId);
            _contexts.game.ReplaceOwnedPrestigeEffectUpgrades(ownedUpgrades);

            var upgradeEntity = _contexts.game.GetEntityWithPrestigeEffectUpgradeId(upgradeId);
            if (upgradeEntity != null)
            {
                upgradeEntity.isDestroyed = true;
            }
            upgradeInput.isDestroyed = true;
        }

        // The effect is rebuilt from scratch even when no input was processed, which keeps it
        // correct after a prestige reset.
        SetInvestorEffect();
    }

    /// <summary>
    /// Sums the base and the Factor of every saved effect upgrade. Example: two upgrades with
    /// Factor 0.01 give 0.02 + 0.01 + 0.01 = 0.04. An id missing from the config throws
    /// KeyNotFoundException.
    /// </summary>
    private void SetInvestorEffect()
    {
        var investorMultiplier = _investorMultiplierBase;
        foreach (var upgradeId in SavegameService.Instance.savegame.PrestigeInvestorEffectUpgradeIds)
        {
            investorMultiplier += _contexts.config.balancingDataForMachines.PrestigeEffectUpgrades[upgradeId].Factor;
        }
        _contexts.game.ReplacePrestigeInvestorEffect(investorMultiplier);
    }
}
