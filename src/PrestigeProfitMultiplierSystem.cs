/*
 * Handles buying prestige profit multiplier upgrades. Initialize copies the saved upgrade ids into
 * the game context's owned set. After that, each pending purchase input is checked against that
 * set and priced from the balancing table. It is then applied either to the shared all-profit
 * multiplier (machine id 11) or to one machine's own multiplier. A completed purchase records the
 * id in both the savegame list and the owned set, takes the cost from prestige money, and removes
 * the offer entity and the input.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

public sealed class PrestigeProfitMultiplierSystem : MultiReactiveSystem<Entity, Contexts>, IInitializeSystem
{
    readonly Contexts _contexts;

    public PrestigeProfitMultiplierSystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
    }

    /// <summary>
    /// Must run before any purchase, since Execute reads ownedPrestigeMultiplierUpgrades.
    /// </summary>
    public void Initialize()
    {
        var savedUpgradeIds =
            new HashSet<int>(SavegameService.Instance.savegame.PrestigeProfitMultiplierUpgradeIds);
        _contexts.game.ReplaceOwnedPrestigeMultiplierUpgrades(savedUpgradeIds);
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        return new ICollector[]
        {
            contexts.input.CreateCollector(InputMatcher.PrestigeProfitMultiplierUpgradeId),
            contexts.game.CreateCollector(GameMatcher.PrestigeReset)
        };
    }

    /// <summary>
    /// Execute reads the whole input group rather than the collected entities, so a PrestigeReset
    /// trigger also processes any pending purchase inputs.
    /// </summary>
    protected override bool Filter(Entity entity)
    {
        return true;
    }

    protected override void Execute(List<Entity> entities)
    {
        var entityInputs = _contexts.input.GetGroup(InputMatcher.PrestigeProfitMultiplierUpgradeId);
        foreach (InputEntity inputEntity in entityInputs)
        {
            var id = inputEntity.prestigeProfitMultiplierUpgradeId.Value;

            // An id already owned is skipped, and its input entity is left in place.
            if (_contexts.game.ownedPrestigeMultiplierUpgrades.Value.Contains(id))
            {
                continue;
            }

            var upgradeDto = _contexts.config.balancingDataForMachines.PrestigeMultiplierUpgrades[id];

            var moneyCost = upgradeDto.PrestigeMoneyCost;
            var upgrades = _contexts.config.balancingDataForMachines.PrestigeMultiplierUpgrades.Values.Where(
                x =>
                    x.MachineId == upgradeDto.MachineId).ToList();
            // Starts from the new upgrade and multiplies in the already saved ones for the same
            // machine. The new id is saved only further down, so it is not counted twice; e.g. a
            // new ×3 with a saved ×2 gives 6.
            double multiplier = upgradeDto.Multiplier;
            foreach (var upgrade in upgrades)
            {
                if (SavegameService.Instance.savegame.PrestigeProfitMultiplierUpgradeIds.Contains(upgrade.Id))
                {
                    multiplier *= upgrade.Multiplier;
                }
            }

            if (upgradeDto.MachineId == 11)
            {
                // Creates the all-profit multiplier entity if none exists yet, otherwise replaces
                // its value.
                if (_contexts.game.GetEntityWithMultiplier(MultiplierType.AllProfitUpgradePrestige) == null)
                {
                    _contexts.game.CreateEntity().AddMultiplier(MultiplierType.AllProfitUpgradePrestige,
                        multiplier);
                }
                else
                {
                    _contexts.game.GetEntityWithMultiplier(MultiplierType.AllProfitUpgradePrestige)
                        .ReplaceMultiplier(MultiplierType.AllProfitUpgradePrestige, multiplier);
                }
            }
            else
            {
                var machine = _contexts.game.GetEntityWithMachineId(upgradeDto.MachineId);
                // A missing or level-0 machine opens the MachineLocked panel and leaves Execute,
                // so nothing is charged or saved and any remaining inputs are not handled in this
                // run.
                if (machine == null || machine.level.value == 0)
                {
                    var entity = _contexts.game.CreateEntity();
                    entity.AddMachineLocked(upgradeDto.MachineId);
                    entity.AddAsset("MachineLockedPanel");
                    entity.AddParent(_contexts.game.panelParentEntity.view.value);
                    return;
                }

                _contexts.game.GetEntityWithMachineId(upgradeDto.MachineId)
                    .ReplacePrestigeProfitMultiplier(multiplier);
            }

            SavegameService.Instance.savegame.PrestigeProfitMultiplierUpgradeIds.Add(id);
            // Replacing PrestigeMoney also triggers the systems collecting on it, such as
            // SetPrestigeUpgradableSystem and PrestigeUpgradesSystem.
            _contexts.gameState.ReplacePrestigeMoney(_contexts.gameState.prestigeMoney.value - moneyCost);

            var ownedUpgrades = _contexts.game
                .ownedPrestigeMultiplierUpgrades
                .Value;
            // The owned set is changed in place and then passed back through Replace so the
            // component is flagged as replaced.
            ownedUpgrades.Add(id);
            _contexts.game.ReplaceOwnedPrestigeMultiplierUpgrades(ownedUpgrades);

            // Removes the offer entity for this id, if one is shown.
            var upgradeEntity = _contexts.game.GetEntityWithPrestigeProfitMultiplierUpgradeId(id);
            if (upgradeEntity != null)
            {
                upgradeEntity.isDestroyed = true;
            }

            inputEntity.isDestroyed = true;
        }
    }
}
