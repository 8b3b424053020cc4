/*
 * Handles buy-upgrade input for machines. Each batch first restarts the spam-upgrade cooldown. For
 * each request, a paid purchase subtracts the machine's cost from money, saves the balance and
 * raises the level by the machine's levels-per-upgrade. An ad purchase raises the level by the
 * configured ad amount without charging.
 */
using System;
using System.Collections.Generic;
using Entitas;

public sealed class UpgradeMachineSystem : ReactiveSystem<InputEntity>
{
    private readonly Contexts _contexts;

    public UpgradeMachineSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.BuyUpgradeForMachineWithId);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasBuyUpgradeForMachineWithId;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        _contexts.game.isSpamMachineUpgrade = true;
        // The timer is reset once per batch, set to the current UTC time plus the configured
        // cooldown seconds.
        _contexts.game.spamMachineUpgradeEntity.ReplaceTimer( DateTime.UtcNow.AddSeconds(_contexts.config.game.SpamUpgradeCooldownInSeconds));
        
        foreach (var inputEntity in entities)
        {
            int machineId = inputEntity.buyUpgradeForMachineWithId.value;
            var machineEntity = _contexts.game.GetEntityWithMachineId(machineId);

            if (!inputEntity.isAdUpgradePurchase)
            {
                // Replace Money with new value 
                _contexts.gameState.ReplaceMoney( _contexts.gameState.money.value - machineEntity.cost.value );
                // Saved here because MoneySystem only writes the savegame when a MoneyAdded entity
                // is processed.
                SavegameService.Instance.savegame.Money = _contexts.gameState.money.value.ToString();
                machineEntity.ReplaceLevel( machineEntity.level.value + machineEntity.levelsForUpgrade.Value );    
            }
            else
            {
                // Ad upgrades use a fixed level count from config instead of the machine's
                // levelsForUpgrade.
                machineEntity.ReplaceLevel( machineEntity.level.value + _contexts.config.game.AdUpgradeLevels ); 
            }
            
            _contexts.game.CreateEntity().AddSoundEffect("ButtonClick");
        }
    }
}
