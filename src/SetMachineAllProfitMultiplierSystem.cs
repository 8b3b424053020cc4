/*
 * Keeps one Multiplier entity of type AllProfitUpgrade in the game context. Initialize creates it
 * from the saved upgrade level, and Execute replaces its value whenever an AllProfitUpgradeLevel
 * component changes.
 */
using Entitas;
using System.Linq;

public sealed class SetMachineAllProfitMultiplierSystem :
    ReactiveSystem<GameEntity>,
    IInitializeSystem
{
    readonly Contexts _contexts;

    public SetMachineAllProfitMultiplierSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(
            GameMatcher.AllProfitUpgradeLevel
        );
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasAllProfitUpgradeLevel;
    }

    public void Initialize()
    {
        _contexts.game.CreateEntity().AddMultiplier(MultiplierType.AllProfitUpgrade, GetMultiplier(SavegameService.Instance.savegame.AllProfitUpgradeLevel));
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        _contexts.game.GetEntityWithMultiplier(MultiplierType.AllProfitUpgrade)
            .ReplaceMultiplier(MultiplierType.AllProfitUpgrade, GetMultiplier(_contexts.game.allProfitUpgradeLevelEntity.allProfitUpgradeLevel.Value));
    }

    double GetMultiplier(int multiplierLevel)
    {
        // Level 0 or below means no upgrade, which gives a factor of 1.
        if (multiplierLevel <= 0)
        {
            return 1;
        }
        // The balancing table stores this upgrade under machine id 11. A level with no entry falls
        // back to the cumulative multiplier of the last id-11 entry in the table's value order.
        _contexts.config.balancingDataForMachines.UpgradesForMachines.TryGetValue(new MultiplierId(11, multiplierLevel), out var multiplierStats);
        return multiplierStats?.CumulativeMultiplier ?? _contexts.config.balancingDataForMachines.UpgradesForMachines.Values.Last(x => x.MachineId == 11).CumulativeMultiplier;
    }
}
