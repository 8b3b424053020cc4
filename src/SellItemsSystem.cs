/*
 * Batches sales. Every item marked ready for sale adds its sell value to the context's sell buffer
 * and is destroyed. Whenever the sell timer entity has no Timer, the buffer is paid out as one
 * MoneyAdded entry plus a MoneyReward visual, then reset to 0, and the timer restarts for 250 ms.
 */
using System;
using System.Collections.Generic;
using Entitas;

public sealed class SellItemsSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    readonly Contexts _contexts;

    public SellItemsSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(
            GameMatcher.ItemReadyForSale
        );
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isItemReadyForSale && entity.hasSellValue;
    }

    public void Initialize()
    {
        var timer = _contexts.game.CreateEntity();
        timer.isSellTimer = true;
        // The timer exists from startup; while it is present, sales only build up in the buffer.
        timer.AddTimer(DateTime.UtcNow);
        _contexts.game.ReplaceSellBuffer(0);
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            _contexts.game.ReplaceSellBuffer(_contexts.game.sellBuffer.Value + entity.sellValue.value);
            entity.isDestroyed = true;
        }

        // Three items worth 5, 10 and 20 sold while the timer runs are paid out together as 35.
        if (!_contexts.game.sellTimerEntity.hasTimer)
        {
            _contexts.gameState.CreateEntity().AddMoneyAdded(_contexts.game.sellBuffer.Value);

            var moneyReward = _contexts.game.CreateEntity();
            moneyReward.AddSellValue(_contexts.game.sellBuffer.Value);
            moneyReward.AddAsset("MoneyReward");
            moneyReward.ReplaceParent(_contexts.game.sellerHeadParentEntity.view.value);
            moneyReward.isPooled = true;

            _contexts.game.ReplaceSellBuffer(0);
            _contexts.game.sellTimerEntity.AddTimer(DateTime.UtcNow.AddMilliseconds(250));
        }
    }
}
