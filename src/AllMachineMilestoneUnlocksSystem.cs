/*
 * Builds one entity per all-machine milestone and keeps each one's Unlocked flag in step with the
 * lowest level among all machines. Initialize loads the milestone list, maps each milestone level
 * to its array index, and creates the entities under the milestone parent view. Each entity is
 * tagged with its index so it can be found again. Whenever a machine's level changes or a prestige
 * reset is added, Execute finds the highest milestone the lowest machine has reached. It unlocks
 * every milestone up to that index and locks the rest.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;

public sealed class AllMachineMilestoneUnlocksSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private Contexts _contexts;
    private IGroup<GameEntity> _machines;

    private Milestone[] _milestones;
    private Dictionary<int, int> _milestoneToIdDict;

    public AllMachineMilestoneUnlocksSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        _machines = _contexts.game.GetGroup(GameMatcher.Machine);
    }

    public void Initialize()
    {
        _milestones = UpgradeBonuses.AllMachineMilestones();

        // Maps milestone level to array index, e.g. levels 25, 50, 100 become 25→0, 50→1, 100→2;
        // ToDictionary throws if two milestones share a level.
        _milestoneToIdDict = _milestones.Select((value, index) => new { value, index }).ToDictionary(x => x.value.Level, x => x.index);

        // Min throws on an empty sequence, so at least one machine entity must exist before
        // Initialize runs.
        int lowestMachineLevel = _machines.GetEntities().Select((m) => m.level.value).Min();

        var highestPassedMilestone = _milestones
            .LastOrDefault(x => x.Level <= lowestMachineLevel).Level;

        // A level of 0 or below means no milestone was passed, and -1 leaves every index locked.
        int highestPassedMilestoneId = highestPassedMilestone > 0 ? _milestoneToIdDict[highestPassedMilestone] : -1;

        for (var index = 0; index < _milestones.Length; index++)
        {
            var milestone = _milestones[index];
            var milestoneEntity = _contexts.game.CreateEntity();
            milestoneEntity.AddAllMachineMilestoneUnlock(milestone.Level, milestone.MultiplierType, milestone.Value);
            milestoneEntity.AddAsset("AllProfitUnlock");
            milestoneEntity.AddParent(_contexts.game.milestoneUnlocksParentEntity.view.value);
            // This index is the primary key that Execute later uses to find the entity again.
            milestoneEntity.AddAllProfitMilestoneId( index );

            if (index <= highestPassedMilestoneId)
            {
                milestoneEntity.isUnlocked = true;
            }
        }
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // The collector also gathers non-machine entities that gain a Level or a PrestigeReset;
        // Filter drops them.
        return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.Level, GameMatcher.PrestigeReset));
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isMachine && entity.hasLevel;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // The trigger entities are only a signal: the lowest level is recomputed across all
        // machines, not only the changed ones.
        int lowestMachineLevel = _machines.GetEntities().Select((m) => m.level.value).Min();
        // At level 0 or when no milestone is passed, the index is -1, so every milestone is
        // cleared.
        var highestPassedMilestone = lowestMachineLevel == 0 ? 0 : _milestones
            .LastOrDefault(x => x.Level <= lowestMachineLevel).Level;
        int highestPassedMilestoneId = highestPassedMilestone > 0 ? _milestoneToIdDict[highestPassedMilestone] : -1;
        for (int i = 0; i < _milestones.Length; i++)
        {
            var milestone = _contexts.game.GetEntityWithAllProfitMilestoneId(i);
            // With milestones at 25, 50 and 100 and a lowest machine level of 60, the passed level
            // is 50, its id is 1, and indexes 0 and 1 unlock while index 2 is locked.
            milestone.isUnlocked = (i <= highestPassedMilestoneId);
        }
    }
}
