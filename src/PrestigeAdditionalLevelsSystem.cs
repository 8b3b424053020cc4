/*
 * Buys "additional levels" prestige upgrades from input entities. Initialize first seeds the
 * owned-id set on the game context from the savegame. Each purchase raises the machine level up to
 * its cap and accumulates PrestigeLevelReduction. It then saves the id, deducts the full cost from
 * prestige money, updates the owned set and destroys both the shop item entity and the input. If
 * the machine is locked, it shows a locked panel instead.
 */
using Entitas;
using System.Collections.Generic;
using UnityEngine;

public sealed class PrestigeAdditionalLevelsSystem : ReactiveSystem<InputEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    /// <summary>
    /// Per-machine level caps, indexed by machineId - 1; e.g. machine 3 reads GetMaxLevel(2).
    /// </summary>
    private List<int> _machineMaxLevels;

    public PrestigeAdditionalLevelsSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
        _machineMaxLevels = new List<int>();
        for (int i = 0; i < _contexts.config.game.maxMachineAmount; i++)
        {
            _machineMaxLevels.Add(UpgradeBonuses.GetMaxLevel(i));
        }
    }

    public void Initialize()
    {
        // A copy of the saved ids is made, so the set on the game context is separate from the
        // savegame list.
        var ownedUpgrades = new HashSet<int>(SavegameService.Instance.savegame.PrestigeAdditionalLevelsUpgradeIds);
        _contexts.game.ReplaceOwnedPrestigeAddedLevelsUpgrades(ownedUpgrades);
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.PrestigeAdditionalLevelsUpgradeId);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasPrestigeAdditionalLevelsUpgradeId;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var upgradeInput in entities)
        {
            var upgradeId = upgradeInput.prestigeAdditionalLevelsUpgradeId.Value;

            // Ids already owned are ignored, so a repeated or duplicate request cannot charge
            // twice.
            if (_contexts.game.ownedPrestigeAddedLevelsUpgrades.Value.Contains(upgradeId))
            {
                continue;
            }

            var additionalLevelDto = _contexts.config.balancingDataForMachines.PrestigeAddedLevelsUpgrades[upgradeId];
            var prestigeMoneyCost = additionalLevelDto.PrestigeMoneyCost;
            var machineEntity = _contexts.game.GetEntityWithMachineId(additionalLevelDto.MachineId);
            // A machine that is missing or at level 0 gets a MachineLocked panel under the panel
            // parent. Returning here ends the whole batch, and this input is not marked destroyed.
            if (machineEntity == null || machineEntity.level.value == 0)
            {
                var upgradeBlockPanel = _contexts.game.CreateEntity();
                upgradeBlockPanel.AddMachineLocked(additionalLevelDto.MachineId);
                upgradeBlockPanel.AddAsset("MachineLockedPanel");
                upgradeBlockPanel.AddParent(_contexts.game.panelParentEntity.view.value);
                return;
            }

            // The level gain is capped at the room below the machine's maximum. Example:
            // AdditionalLevel 10, max 50, level 45 gives 5.
            int levelDiff = Mathf.Min(additionalLevelDto.AdditionalLevel, _machineMaxLevels[machineEntity.machineId.value - 1] - machineEntity.level.value);

            machineEntity.ReplaceLevel(machineEntity.level.value + levelDiff);

            if (!machineEntity.hasPrestigeLevelReduction)
            {
                machineEntity.AddPrestigeLevelReduction(levelDiff);
            }
            else
            {
                machineEntity.ReplacePrestigeLevelReduction(machineEntity.prestigeLevelReduction.Value + levelDiff);
            }

            SavegameService.Instance.savegame.PrestigeAdditionalLevelsUpgradeIds.Add(upgradeId);
            // The full upgrade cost is charged here. The one-percent share only limits what the UI
            // and buy-all offer.
            _contexts.gameState.ReplacePrestigeMoney(_contexts.gameState.prestigeMoney.value - prestigeMoneyCost);

            var ownedUpgrades = _contexts.game.ownedPrestigeAddedLevelsUpgrades.Value;
            ownedUpgrades.Add(upgradeId);
            // Re-setting the same set instance through Replace raises the component-replaced
            // event. Systems watching owned upgrades then rerun even though the reference is
            // unchanged.
            _contexts.game.ReplaceOwnedPrestigeAddedLevelsUpgrades(ownedUpgrades);

            // The shop item entity for this upgrade is destroyed, so it leaves the upgrade list
            // once bought.
            var upgradeEntity = _contexts.game.GetEntityWithPrestigeAdditionalLevelsUpgradeId(upgradeId);
            if (upgradeEntity != null)
            {
                upgradeEntity.isDestroyed = true;
            }
            upgradeInput.isDestroyed = true;
        }
    }
}
