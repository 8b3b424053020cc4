/*
 * Copies the level of every Machine entity into the saved game whenever a Level component is added
 * or removed on any game entity.
 */
using Entitas;

public sealed class SaveMachineStateSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;
    IGroup<GameEntity> _machineGroup;

    public SaveMachineStateSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        _machineGroup = _contexts.game.GetGroup(GameMatcher.Machine);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Level.AddedOrRemoved());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        // A saved list longer than the number of machines, for example five entries for three
        // machines, is cleared and rebuilt from the group.
        if (SavegameService.Instance.savegame.machines.Count > _machineGroup.count)
        {
            SavegameService.Instance.savegame.machines.Clear();
        }
        foreach (var machine in _machineGroup)
        {
            var savedLevel = machine.level.value;
            if (machine.hasPrestigeLevelReduction)
            {
                // Subtracts the prestige level reduction, so the saved level excludes it.
                savedLevel -= machine.prestigeLevelReduction.Value;
            }
            // The list is indexed by id - 1. An id beyond Count appends a full new entry, while an
            // id already present only overwrites Level and keeps the other saved fields.
            if (machine.machineId.value > SavegameService.Instance.savegame.machines.Count)
            {
                SavegameService.Instance.savegame.machines.Add(
                    new MachineStatsDto(
                        machine.machineId.value,
                        savedLevel,
                        machine.isAutomated,
                        machine.isCostReduction,
                        machine.multiplierLevel.value));
            }
            else
            {
                SavegameService.Instance.savegame.machines[machine.machineId.value - 1].Level = savedLevel;
            }
        }
    }
}
