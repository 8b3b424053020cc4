/*
 * Turns the unique IdleCashCollected input into a MoneyAdded entity in gameState and destroys the
 * input. It then records in the savegame that idle cash was collected, saves, and plays a
 * cash-collect sound.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;

public sealed class IdleCashRewardSystem : ReactiveSystem<InputEntity>
{
    private readonly Contexts _contexts;

    public IdleCashRewardSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context) =>
        context.CreateCollector(InputMatcher.IdleCashCollected);

    protected override bool Filter(InputEntity entity) => entity.hasIdleCashCollected;

    protected override void Execute(List<InputEntity> entities)
    {
        // SingleEntity expects exactly one entity in the list; the component is declared Unique.
        var inputEntity = entities.SingleEntity();

        _contexts.gameState.CreateEntity().AddMoneyAdded(inputEntity.idleCashCollected.Value);

        inputEntity.isDestroyed = true;
        // The flag is written before Save, so the persisted savegame includes it.
        SavegameService.Instance.savegame.IdleCashWasCollected = true;
        SavegameService.Instance.Save();

        _contexts.game.CreateEntity().AddSoundEffect("CashCollect");
    }
}
