/*
 * Schedules and spawns flying rewards. One flying-reward timer entity is created at start. When a
 * timer is removed or a tutorial stage is added, Execute restarts the cooldown and may spawn a
 * flyer. A flyer spawns only if some entity is automated and a rewarded video is available. Its
 * type is picked by weight among the configured types, excluding the previous type, and the first
 * two spawns of a savegame are fixed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

public sealed class FlyingRewardSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    private readonly Contexts    _contexts;
    /// <summary>
    /// True only when Initialize ran at tutorial stage 2 or below, which left the timer entity
    /// without a timer.
    /// </summary>
    private          bool        _firstSpawn;
    private          FlyingRewardType? _lastFlyingRewardType;

    public FlyingRewardSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Reacts to any removed timer or added tutorial stage; Filter keeps only the flying-reward
        // timer or tutorial-stage entities.
        return context.CreateCollector(GameMatcher.Timer.Removed(), GameMatcher.TutorialStage.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isFlyingRewardTimer || entity.hasTutorialStage;
    }

    public void Initialize()
    {
        var timerEntity = _contexts.game.CreateEntity();
        timerEntity.isFlyingRewardTimer = true;
        // Past tutorial stage 2 the session starts with its own random cooldown; otherwise the
        // timer waits until stage 2.
        if (SavegameService.Instance.savegame.TutorialStage > 2)
        {
            timerEntity.AddTimer(DateTime.UtcNow.AddSeconds(UnityEngine.Random.Range(_contexts.config.game.FlyingRewardCdSessionStartMinInSeconds,
                _contexts.config.game.FlyingRewardCdSessionStartMaxInSeconds)));
        }
        else
        {
            _firstSpawn = true;
        }
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Nothing happens before tutorial stage 2.
        if (_contexts.game.tutorialStage.Value < 2) return;

        // The first arrival at stage 2 only starts the timer, without spawning; _firstSpawn makes
        // this happen once.
        if (_contexts.game.tutorialStage.Value == 2 && !_contexts.game.flyingRewardTimerEntity.hasTimer && _firstSpawn)
        {
            _firstSpawn = false;
            StartTimer();
            return;
        }

        // StartTimer does nothing while a timer exists. After a timer is removed, the next
        // cooldown starts even if nothing spawns below.
        StartTimer();

        if (_contexts.game.GetGroup(GameMatcher.Automated).count == 0) return;

        if (!_contexts.app.rewardedVideoIsAvailable.Value) return;

        CreateFlyingReward();
    }

    private void StartTimer()
    {
        if (_contexts.game.flyingRewardTimerEntity.hasTimer) return;

        _contexts.game.flyingRewardTimerEntity.AddTimer(DateTime.UtcNow.AddSeconds(UnityEngine.Random.Range(_contexts.config.game.FlyingRewardCooldownMinInSeconds, 
            _contexts.config.game.FlyingRewardCooldownMaxInSeconds)));
    }

    private void CreateFlyingReward()
    {
        // isFlyingReward is a unique flag; a second flyer is never created while one still
        // exists.
        if (_contexts.game.isFlyingReward) return;

        var entity = _contexts.game.CreateEntity();
        entity.isFlyingReward = true;
        
        // Excluding the last type stops the same type from spawning twice in a row. For example,
        // with Money, PremiumMoney and TimeWarp configured and Money last, only PremiumMoney and
        // TimeWarp remain.
        var flyingRewardConfigs = _lastFlyingRewardType != null ?
            _contexts.config.game.FlyingRewardSpawnConfig.Where(x => x.Type != _lastFlyingRewardType).ToArray() :
            _contexts.config.game.FlyingRewardSpawnConfig;
        
        // The index refers to the filtered array, so it is used with flyingRewardConfigs, not with
        // the full config.
        var index = flyingRewardConfigs.Select(i => i.Weight).ToArray().GetRandomWeightedIndex();
        var flyingRewardType = flyingRewardConfigs[index].Type;
        // The savegame counter is post-incremented: the first spawn is forced to free money, the
        // second to money, and later spawns keep the weighted pick.
        switch (SavegameService.Instance.savegame.FlyingRewardIndex++)
        {
            case 0:
                flyingRewardType = FlyingRewardType.FlyingRewardFreeMoney;
                break;
            case 1:
                flyingRewardType = FlyingRewardType.FlyingRewardMoney;
                break;
        }
        // All three chicken types share one asset and store their type for the chicken view; the
        // other types are told apart by asset alone.
        switch (flyingRewardType)
        {
            case FlyingRewardType.FlyingRewardMoney:
                entity.AddAsset("FlyingRewardMoney");
                break;
            case FlyingRewardType.FlyingRewardPremiumMoney:
                entity.AddAsset("FlyingRewardPremiumMoney");
                break;
            case FlyingRewardType.FlyingRewardFreeMoney:
                entity.AddAsset("FlyingRewardChicken");
                entity.AddFlyingRewardType(flyingRewardType);
                break;
            case FlyingRewardType.FlyingRewardMoneyInterstitial:
                entity.AddAsset("FlyingRewardChicken");
                entity.AddFlyingRewardType(flyingRewardType);
                break;
            case FlyingRewardType.FlyingRewardPremiumMoneyInterstitial:
                entity.AddAsset("FlyingRewardChicken");
                entity.AddFlyingRewardType(flyingRewardType);
                break;
            case FlyingRewardType.FlyingRewardTimeWarp:
                entity.AddAsset("FlyingRewardFuture");
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        
        // Forced types are also remembered, so the next weighted pick excludes them.
        _lastFlyingRewardType = flyingRewardType;
        
        entity.AddParent(_contexts.game.flyingRewardParentEntity.view.value);
    }
}
