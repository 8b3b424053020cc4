/*
 * Runs when a PrestigeReset flag is added and wipes all bought prestige upgrades, then rebuilds
 * the offer lists. Saved id lists and owned sets are replaced with empty ones, and every bought
 * profit multiplier goes back to 1. Each of the three offer kinds is then refilled: existing offer
 * entities are kept, up to eight new ones are created for upgrades not yet shown, and the result
 * is trimmed to the eight cheapest by prestige money cost. Offer entities are created through
 * PrestigeUpgradesService and looked up by id for trimming.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public sealed class ResetPrestigeUpgradesSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;
    /// <summary>
    /// Number of offers kept per kind after trimming, and also the most new offers made per kind in
    /// one reset.
    /// </summary>
    readonly int _maxUpgradeCount = 8;

    public ResetPrestigeUpgradesSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.PrestigeReset);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isPrestigeReset;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Fresh lists are assigned rather than cleared, and no Save call is made here.
        SavegameService.Instance.savegame.PrestigeProfitMultiplierUpgradeIds = new List<int>();
        SavegameService.Instance.savegame.PrestigeInvestorEffectUpgradeIds = new List<int>();
        SavegameService.Instance.savegame.PrestigeAdditionalLevelsUpgradeIds = new List<int>();

        // Empty owned sets let PrestigeProfitMultiplierSystem accept the same ids again.
        _contexts.game.ReplaceOwnedPrestigeMultiplierUpgrades(new HashSet<int>());
        _contexts.game.ReplaceOwnedPrestigeEffectUpgrades(new HashSet<int>());
        _contexts.game.ReplaceOwnedPrestigeAddedLevelsUpgrades(new HashSet<int>());
        // The bought profit multipliers go with them: each machine's and the all-profit one back to 1.
        foreach (var machine in _contexts.game.GetGroup(GameMatcher.PrestigeProfitMultiplier).GetEntities())
            machine.ReplacePrestigeProfitMultiplier(1);
        _contexts.game.GetEntityWithMultiplier(MultiplierType.AllProfitUpgradePrestige)?.ReplaceMultiplier(MultiplierType.AllProfitUpgradePrestige, 1);

        ResetInvestorEffectUpgrades();
        ResetMultiplierUpgrades();
        ResetAdditionalLevels();
    }

    void ResetAdditionalLevels()
    {
        var upgrades = _contexts.config.balancingDataForMachines.PrestigeAddedLevelsUpgrades;
        // Ids of additional-levels offers already on screen; they are kept and count toward the
        // trim, but not toward the limit on new offers.
        var existingUpgrades = _contexts.game.GetGroup(GameMatcher.PrestigeAdditionalLevelsUpgradeId)
            .AsEnumerable().Select(x => x.prestigeAdditionalLevelsUpgradeId.Value).ToList();
        var usableUpgrades =
            new List<PrestigeAddedLevelsUpgradeDto>();
        int count = 0;
        foreach (var upgradeId in existingUpgrades)
        {
            usableUpgrades.Add(upgrades[upgradeId]);
        }

        // count tracks only new offers, and the break on the ninth leaves at most eight created.
        foreach (var upgrade in upgrades)
        {
            if (!existingUpgrades.Contains(upgrade.Key))
            {
                count++;
                if (count > _maxUpgradeCount)
                {
                    break;
                }

                PrestigeUpgradesService.Instance.CreateAdditionalLevelsUpgrade(upgrade.Value);
                usableUpgrades.Add(upgrade.Value);
            }
        }

        if (usableUpgrades.Count == 0)
        {
            return;
        }

        // After sorting by cost, every offer past index 7 is destroyed; e.g. 5 existing plus 8 new
        // gives 13, and the 5 most expensive are removed, possibly including ones just created.
        usableUpgrades = usableUpgrades.OrderBy(x => x.PrestigeMoneyCost).ToList();
        for (var i = _maxUpgradeCount; i < usableUpgrades.Count; i++)
        {
            // Finds each offer entity by its id through the entity index, including offers created
            // just above.
            _contexts.game.GetEntityWithPrestigeAdditionalLevelsUpgradeId(usableUpgrades[i].Id).isDestroyed = true;
        }
    }

    /// <summary>
    /// Same steps as ResetAdditionalLevels, applied to profit multiplier offers.
    /// </summary>
    void ResetMultiplierUpgrades()
    {
        var upgrades = _contexts.config.balancingDataForMachines.PrestigeMultiplierUpgrades;
        var existingUpgrades = _contexts.game.GetGroup(GameMatcher.PrestigeProfitMultiplierUpgradeId)
            .AsEnumerable().Select(x => x.prestigeProfitMultiplierUpgradeId.Value).ToList();
        var usableUpgrades =
            new List<PrestigeMultiplierUpgradeDto>();
        int count = 0;
        foreach (var upgradeId in existingUpgrades)
        {
            usableUpgrades.Add(upgrades[upgradeId]);
        }

        foreach (var upgrade in upgrades)
        {
            if (!existingUpgrades.Contains(upgrade.Key))
            {
                count++;
                if (count > _maxUpgradeCount)
                {
                    break;
                }

                PrestigeUpgradesService.Instance.CreateProfitMultiplierUpgrade(upgrade.Value);
                usableUpgrades.Add(upgrade.Value);
            }
        }

        if (usableUpgrades.Count == 0)
        {
            return;
        }

        usableUpgrades = usableUpgrades.OrderBy(x => x.PrestigeMoneyCost).ToList();
        for (var i = _maxUpgradeCount; i < usableUpgrades.Count; i++)
        {
            _contexts.game.GetEntityWithPrestigeProfitMultiplierUpgradeId(usableUpgrades[i].Id).isDestroyed = true;
        }
    }

    /// <summary>
    /// Same steps for effect offers; unlike in PrestigeUpgradesSystem, here they are also capped
    /// and trimmed to eight.
    /// </summary>
    void ResetInvestorEffectUpgrades()
    {
        var upgrades = _contexts.config.balancingDataForMachines.PrestigeEffectUpgrades;
        var existingUpgrades = _contexts.game.GetGroup(GameMatcher.PrestigeEffectUpgradeId)
            .AsEnumerable().Select(x => x.prestigeEffectUpgradeId.Value).ToList();
        var usableUpgrades = new List<PrestigeEffectUpgradeDto>();
        int count = 0;
        foreach (var upgradeId in existingUpgrades)
        {
            usableUpgrades.Add(upgrades[upgradeId]);
        }

        foreach (var upgrade in upgrades)
        {
            if (!existingUpgrades.Contains(upgrade.Key))
            {
                count++;
                if (count > _maxUpgradeCount)
                {
                    break;
                }

                PrestigeUpgradesService.Instance.CreateEffectUpgrade(upgrade.Value);
                usableUpgrades.Add(upgrade.Value);
            }
        }

        if (usableUpgrades.Count == 0)
        {
            return;
        }

        usableUpgrades = usableUpgrades.OrderBy(x => x.PrestigeMoneyCost).ToList();
        for (var i = _maxUpgradeCount; i < usableUpgrades.Count; i++)
        {
            _contexts.game.GetEntityWithPrestigeEffectUpgradeId(usableUpgrades[i].Id).isDestroyed = true;
        }
    }
}
