/*
 * Handles a buy-all request by spending one percent of prestige money on unowned prestige
 * upgrades, cheapest first. It builds the same sorted list as AllPrestigeUpgradesCostSystem. For
 * each upgrade it fits, it emits a per-type purchase input entity rather than changing state
 * itself. The per-type systems, such as PrestigeInvestorEffectSystem and
 * PrestigeAdditionalLevelsSystem, then deduct the full cost and record ownership.
 */
using Entitas;
using System.Collections.Generic;
using System.Linq;

public sealed class BuyAllPrestigeUpgradesSystem : ReactiveSystem<InputEntity>
{
    private readonly Contexts _contexts;

    public BuyAllPrestigeUpgradesSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.BuyAllPrestigeUpgrades);
    }

    protected override bool Filter(InputEntity entity)
    {
        // Only entities flagged as buy-all requests are handled. Each such request runs the whole
        // purchase pass once per batch.
        return entity.isBuyAllPrestigeUpgrades;
    }

    protected override void Execute(List<InputEntity> entities)
    {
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

        // This is a local budget only. Prestige money itself is reduced later by the systems that
        // consume the emitted inputs.
        var prestigeMoney = _contexts.gameState.prestigeMoney.value * 0.01d;
        foreach (var upgrade in availableUpgrades)
        {
            // Investor-effect upgrades are not tied to a machine, so they skip the
            // unlocked-machine check.
            if (upgrade.Type != PrestigeUpgradeType.InvestorEffect)
            {
                var machineId = -1;
                switch (upgrade.Type)
                {
                    case PrestigeUpgradeType.Multiplier:
                        machineId = ((PrestigeMultiplierUpgradeDto)upgrade).MachineId;
                        break;
                    case PrestigeUpgradeType.AdditionalLevels:
                        machineId = ((PrestigeAddedLevelsUpgradeDto)upgrade).MachineId;
                        break;
                }

                // PrestigeUpgradesService maps machine id 11 to ItemType.All, so no single machine
                // entity is looked up for it. Any other upgrade is skipped while its machine is
                // missing or at level 0. Unlike AllPrestigeUpgradesCostSystem, this skips locked
                // machines, and skipped upgrades do not use up budget.
                if (machineId != 11)
                {
                    var machine = _contexts.game.GetEntityWithMachineId(machineId);
                    if (machine == null || machine.level.value == 0)
                    {
                        continue;
                    }
                }
            }

            // The cost is subtracted before the check, so an upgrade that uses the budget exactly
            // is still bought. Example: budget 500 and costs 200, 300, 50 give 300, then 0
            // (bought), then -50, which stops the loop.
            prestigeMoney -= upgrade.PrestigeMoneyCost;
            if (prestigeMoney < 0d)
            {
                break;
            }

            // One input entity is created per purchase. Multiplier, effect and additional-levels
            // purchases each go through their own id component, the same ones the item view
            // creates for single purchases.
            switch (upgrade.Type)
            {
                case PrestigeUpgradeType.InvestorEffect:
                    _contexts.input.CreateEntity().AddPrestigeEffectUpgradeId(upgrade.Id);
                    break;
                case PrestigeUpgradeType.Multiplier:
                    _contexts.input.CreateEntity().AddPrestigeProfitMultiplierUpgradeId(upgrade.Id);
                    break;
                case PrestigeUpgradeType.AdditionalLevels:
                    _contexts.input.CreateEntity().AddPrestigeAdditionalLevelsUpgradeId(upgrade.Id);
                    break;
            }
        }
    }
}
