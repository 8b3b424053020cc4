/*
 * Keeps the lists of prestige upgrade offers filled. Initialize creates offers for all three kinds
 * as if none existed. Afterwards, each change of prestige money collects the ids of the offer
 * entities already present. It then creates offers only for upgrades that are neither bought, per
 * the savegame, nor already shown. Profit multiplier and added-level offers are capped at eight
 * each, counting existing ones, while effect offers have no cap; PrestigeUpgradesService creates
 * the entities.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public sealed class PrestigeUpgradesSystem : ReactiveSystem<GameStateEntity>, IInitializeSystem
{
    readonly Contexts _contexts;
    /// <summary>
    /// Cap on offers per capped kind, counting those already present.
    /// </summary>
    readonly int _maxUpgradeCount = 8;

    public PrestigeUpgradesSystem(Contexts contexts) : base(contexts.gameState)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        CreateProfitMultiplierUpgrades(new List<int>());
        CreateEffectUpgrades(new List<int>());
        CreateAdditionalLevelsUpgrades(new List<int>());
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.PrestigeMoney);
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return entity.hasPrestigeMoney;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        // The Create methods only test membership, so the cost ordering does not change which
        // offers are made.
        var existingProfitMultiplierUpgrades = _contexts.game.GetGroup(GameMatcher.PrestigeProfitMultiplierUpgradeId)
            .AsEnumerable().OrderBy(x => x.prestigeCost.value).Select(x => x.prestigeProfitMultiplierUpgradeId.Value)
            .ToList();
        var existingEffectUpgrades = _contexts.game.GetGroup(GameMatcher.PrestigeEffectUpgradeId).AsEnumerable()
            .Select(x => x.prestigeEffectUpgradeId.Value).ToList();
        var existingAdditionalLevelsUpgrades = _contexts.game.GetGroup(GameMatcher.PrestigeAdditionalLevelsUpgradeId)
            .AsEnumerable().OrderBy(x => x.prestigeCost.value).Select(x => x.prestigeAdditionalLevelsUpgradeId.Value)
            .ToList();
        CreateProfitMultiplierUpgrades(existingProfitMultiplierUpgrades);
        CreateEffectUpgrades(existingEffectUpgrades);
        CreateAdditionalLevelsUpgrades(existingAdditionalLevelsUpgrades);
    }

    void CreateProfitMultiplierUpgrades(ICollection<int> existingProfitMultiplierUpgrades)
    {
        var count = existingProfitMultiplierUpgrades.Count;
        // Walks the balancing table in its own order, so the first unbought entries fill the free
        // slots; e.g. with 5 offers shown, at most 3 more are created.
        foreach (var upgrade in _contexts.config.balancingDataForMachines.PrestigeMultiplierUpgrades)
        {
            if (SavegameService.Instance.savegame.PrestigeProfitMultiplierUpgradeIds.Contains(upgrade.Key))
            {
                continue;
            }

            if (!existingProfitMultiplierUpgrades.Contains(upgrade.Key))
            {
                PrestigeUpgradesService.Instance.CreateProfitMultiplierUpgrade(upgrade.Value);
                count++;
            }


            // The check comes after each unbought entry, whether already shown or just created,
            // and ends the loop once the count is at least the cap.
            if (count >= _maxUpgradeCount)
            {
                return;
            }
        }
    }

    void CreateEffectUpgrades(ICollection<int> existingEffectUpgrades)
    {
        // Effect offers are not capped: every unbought effect upgrade that is not yet shown gets
        // an offer.
        foreach (var upgrade in _contexts.config.balancingDataForMachines.PrestigeEffectUpgrades)
        {
            if (SavegameService.Instance.savegame.PrestigeInvestorEffectUpgradeIds.Contains(upgrade.Key))
            {
                continue;
            }

            if (!existingEffectUpgrades.Contains(upgrade.Key))
            {
                PrestigeUpgradesService.Instance.CreateEffectUpgrade(upgrade.Value);
            }
        }
    }

    void CreateAdditionalLevelsUpgrades(ICollection<int> existingAdditionalLevelsUpgrades)
    {
        // Same capping as for profit multiplier offers, applied to the added-levels table and its
        // saved ids.
        var count = existingAdditionalLevelsUpgrades.Count;
        foreach (var upgrade in _contexts.config.balancingDataForMachines.PrestigeAddedLevelsUpgrades)
        {
            if (SavegameService.Instance.savegame.PrestigeAdditionalLevelsUpgradeIds.Contains(upgrade.Key))
            {
                continue;
            }

            if (!existingAdditionalLevelsUpgrades.Contains(upgrade.Key))
            {
                PrestigeUpgradesService.Instance.CreateAdditionalLevelsUpgrade(upgrade.Value);
                count++;
            }

            if (count >= _maxUpgradeCount)
            {
                return;
            }
        }
    }
}
