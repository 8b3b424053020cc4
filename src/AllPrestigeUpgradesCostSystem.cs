/*
 * Works out how much prestige money it would take to buy the cheapest not-yet-owned prestige
 * upgrades that fit within one percent of the player's prestige money, and stores that total on
 * the game context. It reruns whenever a prestige reset entity appears or prestige money changes.
 * It collects the unowned upgrades of all three kinds from the balancing config, sorts them by
 * cost and adds them up greedily. If nothing fits, it removes the component.
 */
using Entitas;
using System.Collections.Generic;
using System.Linq;

public sealed class AllPrestigeUpgradesCostSystem : MultiReactiveSystem<Entity, Contexts>
{
    private readonly Contexts _contexts;

    public AllPrestigeUpgradesCostSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.game.CreateCollector(GameMatcher.PrestigeReset),
            contexts.gameState.CreateCollector(GameStateMatcher.PrestigeMoney)
        };
    }

    protected override bool Filter(Entity entity)
    {
        return true;
    }

    protected override void Execute(List<Entity> entities)
    {
        // The capacity covers every configured upgrade, which is the most the three filtered
        // ranges can add.
        var availableUpgrades = new List<IPrestigeUpgrade>(_contexts.config.balancingDataForMachines.PrestigeMultiplierUpgrades.Count +
            _contexts.config.balancingDataForMachines.PrestigeEffectUpgrades.Count +
            _contexts.config.balancingDataForMachines.PrestigeAddedLevelsUpgrades.Count);

        var ownedMultiplierUpgrades = _contexts.game.ownedPrestigeMultiplierUpgrades.Value;
        var ownedEffectUpgrades = _contexts.game.ownedPrestigeEffectUpgrades.Value;
        var ownedAddedLevelsUpgrades = _contexts.game.ownedPrestigeAddedLevelsUpgrades.Value;

        availableUpgrades.AddRange(_contexts.config.balancingDataForMachines.PrestigeMultiplierUpgrades.Values.Where(x => !ownedMultiplierUpgrades.Contains(x.Id)));
        availableUpgrades.AddRange(_contexts.config.balancingDataForMachines.PrestigeEffectUpgrades.Values.Where(x => !ownedEffectUpgrades.Contains(x.Id)));
        availableUpgrades.AddRange(_contexts.config.balancingDataForMachines.PrestigeAddedLevelsUpgrades.Values.Where(x => !ownedAddedLevelsUpgrades.Contains(x.Id)));

        availableUpgrades.Sort((a, b) => a.PrestigeMoneyCost.CompareTo(b.PrestigeMoneyCost));

        // The budget is one percent of prestige money, the same share the buy-all and per-item buy
        // paths use; e.g. 50000 prestige money gives a budget of 500.
        var prestigeMoney = _contexts.gameState.prestigeMoney.value * 0.01d;
        var affordableCost = (ClampedDouble)0d;
        // Cheapest first, this stops at the first upgrade that would overflow the budget rather
        // than skipping it for a cheaper one later. Example: costs 100, 150, 300 with budget 500
        // give 100 + 150 = 250, then 550 > 500 stops the loop at 250.
        foreach (var upgrade in availableUpgrades)
        {
            var addedCost = affordableCost + upgrade.PrestigeMoneyCost;
            if (addedCost > prestigeMoney)
            {
                break;
            }
            affordableCost = addedCost;
        }

        // A total of zero means not even the cheapest upgrade fits, or nothing is left to buy.
        if (affordableCost > 0d)
        {
            _contexts.game.ReplaceAllPrestigeUpgradesCost(ClampedDouble.Floor(affordableCost));
        }
        else if (_contexts.game.hasAllPrestigeUpgradesCost)
        {
            _contexts.game.RemoveAllPrestigeUpgradesCost();
        }
    }
}
