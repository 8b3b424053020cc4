/*
 * Recomputes every machine's SellValue whenever a multiplier level, level, prestige profit
 * multiplier or global multiplier changes on any entity. The filter accepts everything, and
 * Execute walks the whole machine group rather than only the changed entities. The value is the
 * base per-level value times level times profit bonus, then times the cumulative, global and
 * prestige multipliers, floored.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SetMachineSellValueSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;
    readonly IGroup<GameEntity> _machineGroup;
    readonly List<double> _baseSellValues;

    public SetMachineSellValueSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        _machineGroup = contexts.game.GetGroup(GameMatcher.Machine);
        // Sell value per level, indexed by machine id minus one: half of the machine's base cost
        // in MachineService (machine 1 rounded up to 2).
        _baseSellValues = new List<double>
        {
            2, 30, 360, 4320, 51840, 622080, 7464960, 89579520, 1074954240, 11609505792
        };
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AnyOf(
            GameMatcher.MultiplierLevel,
            GameMatcher.Level,
            GameMatcher.PrestigeProfitMultiplier,
            GameMatcher.GlobalMultiplier
            ));
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in _machineGroup)
        {
            // Every machine entity must have Level and MultiplierLevel components.
            e.ReplaceSellValue(GetSellValue(e.machineId.value, e.level.value, e.multiplierLevel.value, e));
        }
    }

    ClampedDouble GetSellValue(int machineId, int level, int multiplierLevel, GameEntity machineEntity)
    {
        var multiplierValue = 1.0;
        // MultiplierLevel 0 means no multiplier upgrade was bought, so the factor stays 1;
        // otherwise it is the configured cumulative multiplier for the machine's current level.
        if (multiplierLevel > 0)
        {
            multiplierValue = _contexts.config
                .balancingDataForMachines.UpgradesForMachines[new MultiplierId(machineId, multiplierLevel)]
                .CumulativeMultiplier;
        }    

        ClampedDouble globalMultiplier =
            _contexts.game.hasGlobalMultiplier
                ? _contexts.game.globalMultiplier.value
                : 1.0;

        // Machines without a prestige profit multiplier use a factor of 1.
        var prestige = machineEntity.hasPrestigeProfitMultiplier ? machineEntity.prestigeProfitMultiplier.Value : 1;

        return ClampedDouble.Floor(GetSellValue(machineId, level) * multiplierValue * globalMultiplier * prestige);
    }

    double GetSellValue(int machineId, int level)
    {
        var profitComputerLevel = _contexts.game.GetEntityWithMachineId(2).level.value;
        // Machine 2 at level 4 with a profit bonus of 1.5 gives 30 * 4 * 1.5 = 180 before the
        // other multipliers. Machine 2's level feeds every machine's profit bonus, so that entity
        // must exist.
        return _baseSellValues[machineId - 1] * level *
               UpgradeBonuses.GetTotalProfitBonus(machineId - 1, level, profitComputerLevel);
    }
}
