/*
 * Carries out a prestige when a PrestigeInputWithReset input arrives, and on startup loads the
 * saved prestige balance. A reset prestige clears money, moves pending prestige money (plus any
 * bonus) into the prestige balance, rolls machines back to a starting layout and flags the reset.
 * The other path first charges premium money, then clears money and moves the balance, and leaves
 * machines as they are. Both paths then update the first-prestige flags and save. Money changes
 * are written to both gameState and the savegame.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PrestigeSystem : ReactiveSystem<InputEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;

    public PrestigeSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.PrestigeInputWithReset);
    }

    protected override bool Filter(InputEntity entity)
    {
        // Checked again because a collected entity may have lost the component before Execute
        // runs.
        return entity.hasPrestigeInputWithReset;
    }

    public void Initialize()
    {
        // Restores the balance that SetPrestigeMoney saved as a string.
        _contexts.gameState.SetPrestigeMoney(SavegameService.Instance.savegame.PrestigeMoney.GetValueFromString());
    }

    protected override void Execute(List<InputEntity> entities)
    {
        // Expects exactly one collected prestige input per execution.
        var input = entities.SingleEntity();

        if (input.prestigeInputWithReset.IsReset)
        {
            ResetMoney();
            // Must run before anything else clears currentPrestigeMoney, because the sum it stores
            // reads that value before zeroing it.
            SetPrestigeMoney(input.prestigeInputWithReset.IsBonus);
            ResetMachines();
            _contexts.game.isPrestigeReset = true;
        }
        else
        {
            // Charges PrestigePremiumCost from premium money, which is only subtracted here.
            _contexts.gameState.ReplacePremiumMoney(_contexts.gameState.premiumMoney.value -
                                                    _contexts.config.game.PrestigePremiumCost);
            ResetMoney();
            SetPrestigeMoney(input.prestigeInputWithReset.IsBonus);
        }

        _contexts.game.isFirstPrestige = false;
        SavegameService.Instance.savegame.IsFirstPrestige = true;
        // Writes every savegame field changed above in one save.
        SavegameService.Instance.Save();
    }

    private void SetPrestigeMoney(bool isBonus)
    {
        // Example: pending 40, factor 0.5, IsBonus true gives a bonus of 20, so a prestige balance
        // of 100 becomes 160 and pending money drops to 0.
        var bonus = isBonus
            ? _contexts.gameState.currentPrestigeMoney.value * _contexts.config.game.PrestigeRewardedBonus
            : 0;
        _contexts.gameState.ReplacePrestigeMoney(_contexts.gameState.prestigeMoney.value +
                                                 _contexts.gameState.currentPrestigeMoney.value + bonus);

        _contexts.gameState.ReplaceCurrentPrestigeMoney(0);
        // Stored as a string, which Initialize reads back.
        SavegameService.Instance.savegame.PrestigeMoney = _contexts.gameState.prestigeMoney.value.ToString();
    }

    private void ResetMoney()
    {
        // '0'.ToString() yields the string "0".
        SavegameService.Instance.savegame.Money = '0'.ToString();
        _contexts.gameState.ReplaceMoney(0);

        SavegameService.Instance.savegame.LifetimeEarnings = '0'.ToString();
        _contexts.gameState.ReplaceLifetimeEarnings(0);

        _contexts.game.ReplaceSellBuffer(0);
    }

    private void ResetMachines()
    {
        // The upgrade level is cleared in the savegame only; no gameState component changes here.
        SavegameService.Instance.savegame.AllProfitUpgradeLevel = 0;

        // The groups are copied into arrays before any entity is flagged, so destroying entities
        // does not change what the loops walk.
        var machines = _contexts.game.GetGroup(GameMatcher.Machine).GetEntities();
        var nodes = _contexts.game.GetGroup(GameMatcher.Node).GetEntities();
        var items = _contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Item, GameMatcher.SellValue))
            .GetEntities();

        // Machine 1 restarts at level 1 and machine 2 at level 0; both are kept.
        ResetMachine(_contexts.game.GetEntityWithMachineId(1), 1);
        ResetMachine(_contexts.game.GetEntityWithMachineId(2), 0);

        // Flags every machine past the first two entries of the array for destruction.
        for (var i = 2; i < machines.Length; i++)
        {
            machines[i].isDestroyed = true;
        }

        // Keeps the first three nodes of the array and flags the rest.
        for (var i = 3; i < nodes.Length; i++)
        {
            nodes[i].isDestroyed = true;
        }

        // Every item with a sell value is flagged for destruction.
        foreach (var item in items)
        {
            item.isDestroyed = true;
        }
    }

    /// <summary>
    /// Returns a machine to an unbuilt state: it gets the given level and zero multiplier, cost,
    /// sell value and progress, its flags are cleared and production is blocked. The has-checks are
    /// needed because removing a missing component throws in Entitas.
    /// </summary>
    private void ResetMachine(GameEntity machineEntity, int level)
    {
        machineEntity.ReplaceLevel(level);
        machineEntity.ReplaceMultiplierLevel(0);
        machineEntity.ReplaceCost(0);
        machineEntity.ReplaceSellValue(0);
        machineEntity.ReplaceMachineProgress(0);
        machineEntity.isMaxed = false;
        machineEntity.isAutomated = false;
        machineEntity.isCostReduction = false;
        machineEntity.isProductionBlocked = true;

        if (machineEntity.hasPrestigeLevelReduction)
        {
            machineEntity.RemovePrestigeLevelReduction();
        }

        if (machineEntity.hasTimer)
        {
            machineEntity.RemoveTimer();
        }
    }
}
