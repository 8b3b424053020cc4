/*
 * Removes each Timer once the current UTC time passes its deadline; the reactive systems that
 * watch for Timer removal rely on this.
 */
using System;
using System.Collections.Generic;
using Entitas;


public sealed class TimerSystem : IExecuteSystem
{
    private readonly IGroup<GameEntity> _timerGroup;
    private readonly List<GameEntity> _buffer = new List<GameEntity>();


    public TimerSystem(Contexts contexts)
    {
        _timerGroup = contexts.game.GetGroup(GameMatcher.Timer);
    }


    public void Execute()
    {
        // Entities are copied into a reused buffer so removing Timer does not alter the group
        // during the loop.
        foreach (var t in _timerGroup.GetEntities(_buffer))
        {
            if (DateTime.UtcNow > t.timer.value)
            {
                t.RemoveTimer();
            }
        }
    }
}
