/*
 * Creates the seller and machine entities in the game context, at startup from the saved game and
 * later when a machine is unlocked. Initialize creates the seller with machine id 0 under the
 * machine parent view, then one machine per saved MachineStatsDto. Execute reacts to buy-upgrade
 * input entities, and when the bought machine is still at level 0 it adds the machine with the
 * next id at level 0.
 */
using System;
using System.Collections.Generic;
using Entitas;

public sealed class CreateMachineSystem : ReactiveSystem<InputEntity>, IInitializeSystem
{
    readonly Contexts _contexts;
    /// <summary>
    /// Base production time in seconds per machine, indexed by machine id minus one; one per machine, as in
    /// SetMachineProductionDurationSystem.
    /// </summary>
    readonly List<double> _baseDurations = new List<double>
        {
            10, 20, 60, 180, 540, 1320, 3000, 7200, 14400, 28800
        };

    public CreateMachineSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.BuyUpgradeForMachineWithId);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasBuyUpgradeForMachineWithId;
    }

    public void Initialize()
    {
        var machineParent = _contexts.game.machineParentEntity.view.value;
        CreateSeller(0, machineParent);
        foreach (var machineDto in SavegameService.Instance.savegame.machines)
        {
            CreateMachine(machineDto);
        }
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            var id = entity.buyUpgradeForMachineWithId.value;
            var unlockedMachine = _contexts.game.GetEntityWithMachineId(id);
            // Only a purchase on a machine still at level 0 goes on from here; a purchase on a
            // machine that already has levels ends Execute.
            if (unlockedMachine.level.value > 0)
            {
                return;
            }
            // With a maximum of 10, buying machine 10 stops here, so no machine 11 is created.
            if (IsMaxMachineAmountReached(id))
            {
                return;
            }
            var nextMachine = _contexts.game.GetEntityWithMachineId(id + 1);
            if (nextMachine != null)
            {
                return;
            }
            CreateMachine(new MachineStatsDto(id + 1, 0, false, false, 0));
        }
    }

    bool IsMaxMachineAmountReached(int machineId) => machineId >= _contexts.config.game.maxMachineAmount;

    void CreateMachine(MachineStatsDto machineDto)
    {
        var maxLevel = UpgradeBonuses.GetMaxLevel(machineDto.Id - 1);
        var entity = _contexts.game.CreateEntity();
        entity.AddMachineId(machineDto.Id);
        entity.AddAsset("SpawnMachine");
        // Clamps the saved level to the maximum from UpgradeBonuses, so a saved 120 with a maximum
        // of 100 becomes 100.
        entity.AddLevel(machineDto.Level > maxLevel ? maxLevel : machineDto.Level);
        entity.AddMultiplierLevel(machineDto.MultiplierLevel);
        entity.AddCost(0);
        entity.AddSellValue(0);
        entity.AddParent(_contexts.game.machineParentEntity.view.value);
        entity.AddMachineProgress(0);
        entity.isSpawner = true;
        entity.isMachine = true;
        if (machineDto.IsAutomated)
        {
            entity.isAutomated = true;
        }
        if (machineDto.HasCostReduction)
        {
            entity.isCostReduction = true;
        }
        // A timer is restored only if the saved seconds are above zero and below one full
        // production cycle at the saved level. Otherwise the machine starts without a timer.
        if (machineDto.SecondsLeftOnTimer > 0 && machineDto.SecondsLeftOnTimer < GetProductionTimeInSeconds(machineDto.Id, machineDto.Level))
        {
            entity.AddTimer(DateTime.UtcNow.AddSeconds(machineDto.SecondsLeftOnTimer));
        }
    }
    double GetProductionTimeInSeconds(int machineId, int level)
    {
        // Divides the base duration by the total time bonus: machine 3 with a base of 60 s and a
        // bonus of 2 gives 30 s. The bonus also reads the level of the second saved machine, so
        // the saved list needs at least two entries.
        return _baseDurations[machineId - 1] / UpgradeBonuses.GetTotalTimeBonus(machineId - 1, level, SavegameService.Instance.savegame.machines[1].Level);
    }
    void CreateSeller(int machineId, IView machineParent)
    {
        var entity = _contexts.game.CreateEntity();
        entity.AddAsset("Seller");
        entity.AddParent(machineParent);
        entity.AddMachineId(machineId);
        entity.isSeller = true;
    }
}
