/*
 * Handles a request to produce on a machine chosen by id. If the machine has no running timer, one
 * is started Duration milliseconds from now; a request while a timer runs changes nothing. Every
 * request, started or not, plays the SpawnItem sound effect.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class SpawnItemsFromInputSystem : ReactiveSystem<InputEntity>
{
    readonly Contexts _contexts;

    public SpawnItemsFromInputSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.SpawnItemOnMachineWithId);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasSpawnItemOnMachineWithId;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            // A machine entity with the requested id must exist and have a Duration; the int cast
            // drops fractional milliseconds.
            var machineEntity = _contexts.game.GetEntityWithMachineId(entity.spawnItemOnMachineWithId.value);

            if (!machineEntity.hasTimer)
            {
                machineEntity.AddTimer(DateTime.UtcNow.AddMilliseconds((int) machineEntity.duration.value));
            }

            _contexts.game.CreateEntity().AddSoundEffect("SpawnItem");
        }
    }
}
