/*
 * Computes offline earnings when the app resumes from pause or when machines finish initializing,
 * and shows them through a panel entity. Execute records a session start. GenerateIdleCash then
 * measures the time since the saved idle start date, capped at 12 hours, and the ad boost time
 * counted from that same start. CalculateIdleCash sums the per-second income of automated machines
 * and scales it by config factors, and results under 5 are dropped. An existing idle cash entity
 * is updated in place; otherwise a new one is created.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class IdleCashSystem : MultiReactiveSystem<Entity, Contexts> {
  readonly Contexts _contexts;

  public IdleCashSystem(Contexts contexts) : base(contexts) {
    _contexts = contexts;
  }

  protected override ICollector[] GetTrigger(Contexts contexts) {
    return new ICollector[] {
      contexts.app.CreateCollector(AppMatcher.AppPaused.Removed()), 
      contexts.game.CreateCollector(GameMatcher.MachinesInitialized)
    };
  }

  /// <summary>
  /// Every entity from either collector passes, and Execute ignores the list and runs once per
  /// batch.
  /// </summary>
  protected override bool Filter(Entity entity) {
    return true;
  }

  protected override void Execute(List<Entity> entities) {
    TrackingService.Instance.TrackSessionStart();

    GenerateIdleCash();
  }

  void GenerateIdleCash() {
    if (SavegameService.Instance.savegame.IdleCashWasCollected) {
      return;
    }
    if (_contexts.game.isOpenShop) {
      return;
    } 
    int sufficientIdlingSeconds = 10;

    double elapsedTimeInSeconds = (DateTime.UtcNow - SavegameService.Instance.savegame.StartedToIdleDate).TotalSeconds;
    // Boost seconds are counted from the idle start, so a boost that ended before idling began
    // gives 0.
    double adBoostDuration = (SavegameService.Instance.savegame.AdBoostEndDate - SavegameService.Instance.savegame.StartedToIdleDate).TotalSeconds;
    if (adBoostDuration < 0) {
     adBoostDuration = 0;
    }

    // Prevention to accidental cheat
    if (elapsedTimeInSeconds < 0) {
      Debug.Log("Idle Time was negative: " + elapsedTimeInSeconds);
      // Resetting the saved start date stops a clock set backwards from yielding negative idle
      // time on later runs.
      SavegameService.Instance.savegame.StartedToIdleDate = DateTime.UtcNow;
      elapsedTimeInSeconds = 0;
    }
    if (elapsedTimeInSeconds > (12*60*60)) {
      elapsedTimeInSeconds = (12*60*60);
    }

    Debug.Log("[IDLE CASH] Generating idle cash for: " + elapsedTimeInSeconds + " seconds");
    // Needs more than 10 seconds of idling; exactly 10 seconds yields nothing.
    if (elapsedTimeInSeconds > sufficientIdlingSeconds) {
      ClampedDouble idleCash = CalculateIdleCash(elapsedTimeInSeconds, adBoostDuration);
      Debug.Log("[IDLE CASH] Calculating idle cash: " + idleCash.ToString("G2"));
      if (idleCash < 5) {
        return;
      }
      if (_contexts.game.hasIdleCash) {
        _contexts.game.ReplaceIdleCash(idleCash);
        _contexts.game.idleCashEntity.ReplaceIdleTime((long)elapsedTimeInSeconds);
      } else {
        GameEntity idleCashEntity = _contexts.game.CreateEntity();
        idleCashEntity.AddIdleCash(idleCash);
        idleCashEntity.AddIdleTime((long)elapsedTimeInSeconds);
        idleCashEntity.AddAsset("IdleCashPanel");
        idleCashEntity.AddParent(_contexts.game.panelParentEntity.view.value);
      }
    }
  }

  ClampedDouble CalculateIdleCash(double elapsedTimeInSeconds, double adBoostDuration) {
    var machines = _contexts.game.GetGroup(GameMatcher.Machine);

    ClampedDouble idleCash = 0.0;
    foreach (var machine in machines) {
      if (machine.hasSellValue && machine.hasDuration && 
          machine.duration.value > 0 && machine.isAutomated) {
        ClampedDouble singleCycleDuration = machine.duration.value / 1000;
        // A machine whose single cycle takes longer than the idle time adds nothing.
        if (singleCycleDuration < elapsedTimeInSeconds) {
          ClampedDouble incomePerSecond = machine.sellValue.value / singleCycleDuration;
          idleCash += incomePerSecond;
        }
      }
    }

    ClampedDouble idleCashEarned = 0.0;
    if (adBoostDuration > elapsedTimeInSeconds) {
      idleCashEarned = ClampedDouble.Floor(_contexts.config.game.IdleCashReduction * _contexts.config.game.AdBoostMultiplier * idleCash * elapsedTimeInSeconds);
    } else {
      // With a partial boost, take a rate of 2/s, 100 s idle, a 40 s boost, multiplier 2 and
      // reduction 0.5: the result is 0.5*2*(100+40) = 140.
      idleCashEarned = ClampedDouble.Floor(_contexts.config.game.IdleCashReduction * idleCash * (elapsedTimeInSeconds + (_contexts.config.game.AdBoostMultiplier - 1) * adBoostDuration));
    }

    return ClampedDouble.Floor(idleCashEarned);
  } 
}
