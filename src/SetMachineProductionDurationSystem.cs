/*
 * Keeps each machine's Duration, its production time in milliseconds, in line with its own level
 * and with machine 2's level, which scales every machine's time. Initialize adds a duration to
 * every machine. Execute reacts to level changes and, when a machine already has a timer, rescales
 * it so the same fraction of production time remains.
 */
using System.Collections.Generic;
using Entitas;
using System;

public sealed class SetMachineProductionDurationSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    readonly Contexts _contexts;
    readonly List<double> _baseDurations;

    public SetMachineProductionDurationSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        // Seconds per item, indexed by machine id minus one; the same table as in
        // CreateMachineSystem.
        _baseDurations = new List<double>
        {
            10, 20, 60, 180, 540, 1320, 3000, 7200, 14400, 28800
        };
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Level);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasLevel && entity.isMachine;
    }

    public void Initialize()
    {
        foreach (var entity in _contexts.game.GetGroup(GameMatcher.Machine))
        {
            entity.AddDuration(GetProductionTimeInMilliseconds(entity.machineId.value, entity.level.value));
        }
    }

    protected override void Execute(List<GameEntity> entities)
    {
            foreach (var entity in entities)
            {
                // Machine 2's level enters every machine's time bonus, so when it changes the
                // batch is widened to all machines with a level.
                if (entity.machineId.value == 2)
                {
                    entities = new List<GameEntity>(_contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Machine, GameMatcher.Level)).GetEntities());
                    break;
                }
            }

            foreach (var e in entities)
            {
                // A machine without a duration only gets one added; there is no old duration to
                // rescale a timer from.
                if (!e.hasDuration)
                {
                    e.AddDuration(GetProductionTimeInMilliseconds(e.machineId.value, e.level.value));
                    continue;
                }

                var previousDuration = e.duration.value;
                var newDuration = GetProductionTimeInMilliseconds(e.machineId.value, e.level.value);

                if (e.hasTimer)
                {
                    // The time left keeps its share of the cycle: 4000 ms left of a 10000 ms
                    // duration is 0.4, so a new duration of 5000 ms puts the timer 2000 ms from
                    // now.
                    var remainingMilliseconds = (e.timer.value - DateTime.UtcNow).TotalMilliseconds;

                    ClampedDouble remainingFraction = remainingMilliseconds / previousDuration;
                    // The int cast drops any fraction of a millisecond.
                    e.ReplaceTimer(DateTime.UtcNow.AddMilliseconds((int) (newDuration * remainingFraction)));
                }

                e.ReplaceDuration(newDuration);
            }
    }

    double GetProductionTimeInMilliseconds(int machineId, int level)
    {
        // A machine entity with id 2 must exist, since its level feeds every time bonus.
        var timeLevel = _contexts.game.GetEntityWithMachineId(2).level.value;

        // Machine 1's base of 10 seconds with a total time bonus of 2 gives 10 / 2 * 1000 = 5000
        // ms.
        return _baseDurations[machineId - 1]
               / UpgradeBonuses.GetTotalTimeBonus(machineId - 1, level, timeLevel)
               * 1000;
    }
}
