/*
 * Turns a fortune wheel spin input into a new game entity carrying the index of the reward won.
 * The constructor builds a table of eligible reward indices for each spin type from the configured
 * rewards, and finds the largest premium currency value. Each triggered batch draws one reward.
 * While the saved spin counter is inside the configured scripted sequence, the spin type at that
 * position picks from its table and the counter advances. After that, the index is drawn from the
 * whole reward list.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using SRF;
using UnityEngine;

public class FortuneWheelSystem : ReactiveSystem<InputEntity>
{
    private readonly Contexts _contexts;
    /// <summary>
    /// Eligible reward indices for each spin type, built once in the constructor from the
    /// configured reward list.
    /// </summary>
    private Dictionary<FortuneWheelSpinsType, int[]> _spinTypeDict;
    /// <summary>
    /// Fixed sequence of spin types for the first spins, read at the position given by the saved
    /// spin counter.
    /// </summary>
    private FortuneWheelSpinsType[] _scriptedSpins;
    /// <summary>
    /// Largest Value among premium currency rewards, used for the HighestPremiumCurrency table and
    /// to decide whether index 0 can be drawn in free spins.
    /// </summary>
    private int _highestDiamondReward;

    public FortuneWheelSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
        _scriptedSpins = _contexts.config.game.FortuneWheelSpins;
        InitializeSpinDict();
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.FortuneWheelSpin);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.isFortuneWheelSpin;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        // Runs once per batch, so several spin inputs collected together yield a single reward.
        GenerateReward();
    }

    private void GenerateReward()
    {
        var fortuneWheelRewards = _contexts.config.game.FortuneWheelRewards;
        var currentSpin = SavegameService.Instance.savegame.FortuneWheelSpin;
        var rewardEntity = _contexts.game.CreateEntity();
        // Example: with 3 scripted spins, saved counter values 0, 1 and 2 use the script. From 3
        // on, the counter is no longer incremented, so every later spin takes the free draw below.
        if (currentSpin < _scriptedSpins.Length)
        {
            var spinType = _scriptedSpins[currentSpin];
            // Draws one index from the table for this spin type.
            var reward = _spinTypeDict[spinType].Random();
            rewardEntity.AddFortuneWheelReward(reward);
            SavegameService.Instance.savegame.FortuneWheelSpin++;
        }
        else
        {
            // Example: with a highest premium reward of 500 and a jackpot of 400, the start is 1,
            // so the draw covers indices 1 to Length-1 and index 0 is excluded. With a jackpot of
            // 600, index 0 can be drawn too.
            var randomRangeStart =
                _contexts.game.jackpot.Value > _highestDiamondReward
                    ? 0
                    : 1; // makes sure you will not instantly get the jackpot again
            // Unity's integer Random.Range excludes the upper bound, so Length itself is never
            // returned.
            var reward = Random.Range(randomRangeStart, fortuneWheelRewards.Length);
            rewardEntity.AddFortuneWheelReward(reward);
        }
    }

    private void InitializeSpinDict()
    {
        _spinTypeDict = new Dictionary<FortuneWheelSpinsType, int[]>();
        var fortuneWheelRewards = _contexts.config.game.FortuneWheelRewards;
        _spinTypeDict.Add(FortuneWheelSpinsType.Random, Enumerable.Range(0, fortuneWheelRewards.Length - 1).ToArray());
        // Each table keeps reward positions rather than rewards: Select with index pairs every
        // reward with its position before filtering by reward type.
        _spinTypeDict.Add(FortuneWheelSpinsType.RandomPremiumCurrency,
            fortuneWheelRewards
                .Select((value, index) => new {value, index})
                .Where(x => x.value.RewardType == FortuneWheelRewardType.PremiumCurrency)
                .Select(x => x.index).ToArray());
        _spinTypeDict.Add(FortuneWheelSpinsType.RandomWithoutJackpot,
            fortuneWheelRewards
                .Select((value, index) => new {value, index})
                .Where(x => x.value.RewardType != FortuneWheelRewardType.Jackpot)
                .Select(x => x.index).ToArray());
        _spinTypeDict.Add(FortuneWheelSpinsType.Jackpot,
            fortuneWheelRewards
                .Select((value, index) => new {value, index})
                .Where(x => x.value.RewardType == FortuneWheelRewardType.Jackpot)
                .Select(x => x.index).ToArray());
        _highestDiamondReward = fortuneWheelRewards
            .Where(x => x.RewardType == FortuneWheelRewardType.PremiumCurrency).Max(x => x.Value);
        // Every premium currency reward tied for the largest value is eligible, so duplicates of
        // the top amount share the chance.
        _spinTypeDict.Add(FortuneWheelSpinsType.HighestPremiumCurrency,
            fortuneWheelRewards
                .Select((value, index) => new {value, index})
                .Where(x => x.value.RewardType == FortuneWheelRewardType.PremiumCurrency &&
                            x.value.Value == _highestDiamondReward)
                .Select(x => x.index).ToArray());
    }
}
