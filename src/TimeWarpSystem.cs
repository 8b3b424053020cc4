/*
 * Handles time-warp purchase inputs and estimates how much money automated machines earn over a
 * span of seconds. For each buy input it adds the estimated money, deducts the cost from premium
 * money, and spawns an entity that loads the time-warp effect under the panel parent.
 * CalculateMoneyProductionIn is static and reads the shared contexts, so the shop views call it
 * directly for their reward labels.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Game.Features.Common;
using UnityEngine;

public sealed class TimeWarpSystem : ReactiveSystem<InputEntity> {
    private readonly Contexts _contexts;

    public TimeWarpSystem(Contexts contexts) : base(contexts.input) { _contexts = contexts; }
    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) { return context.CreateCollector(InputMatcher.TimeWarpBuyInput); }
    protected override bool Filter(InputEntity entity) { return entity.hasTimeWarpBuyInput; }

    protected override void Execute(List<InputEntity> entities) {
        foreach (InputEntity input in entities) {
            _contexts.gameState.CreateEntity().AddMoneyAdded(CalculateMoneyProductionIn(input.timeWarpBuyInput.value));
            // Subtracts the cost with no check here that enough premium money remains.
            _contexts.gameState.ReplacePremiumMoney(_contexts.gameState.premiumMoney.value - input.timeWarpBuyInput.cost);

            GameEntity timewarpEffectEntity = _contexts.game.CreateEntity();
            timewarpEffectEntity.AddTimeInSeconds((long) input.timeWarpBuyInput.value);
            timewarpEffectEntity.AddSoundEffect("TimeWarp");
            timewarpEffectEntity.AddAsset("TimeWarpEffect");
            timewarpEffectEntity.AddParent(_contexts.game.panelParentEntity.view.value);
        }
    }

    public static ClampedDouble CalculateMoneyProductionIn(double duration) {
        IEnumerable<GameEntity> machines = Contexts.sharedInstance.game.GetGroup(GameMatcher.AllOf(GameMatcher.Machine, GameMatcher.SellValue, GameMatcher.Duration)).AsEnumerable();
        ClampedDouble result = 0;

        foreach (GameEntity machineEntity in machines) {
            // Only automated machines count toward the estimate.
            if (!machineEntity.isAutomated) {
                continue;
            }

            // Machines with a zero or negative duration are skipped, which also avoids dividing by
            // zero.
            if (machineEntity.duration.value > 0) {
                // Treats duration.value as milliseconds per sale: a sell value of 10 every 2000
                // gives 10 / 2000 * 1000 = 5 per second, so 3600 seconds yields 18000.
                result += machineEntity.sellValue.value / machineEntity.duration.value * 1000 * duration;
            }
        }

        return result;
    }
}
