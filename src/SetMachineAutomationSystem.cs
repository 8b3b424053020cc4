/*
 * Handles purchases of machine automation and keeps the set of automated machine ids in the game
 * context. Initialize fills that set from the saved machines flagged IsAutomated. Execute skips
 * ids already owned and shows a locked panel for a machine that is missing or at level 0.
 * Otherwise it marks the machine automated in the entity and in the saved game, charges the cost
 * unless it is an ad purchase, records the id and removes the matching automation upgrade entity.
 */
using Entitas;
using System.Linq;

public sealed class SetMachineAutomationSystem :
    ReactiveSystem<InputEntity>,
    IInitializeSystem
{
    readonly Contexts _contexts;

    public SetMachineAutomationSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        var automatedNodes = new System.Collections.Generic.HashSet<int>(SavegameService.Instance.savegame.machines.Where(x => x.IsAutomated).Select(x => x.Id));
        _contexts.game.ReplaceOwnedMoneyAutomationUpgrades(automatedNodes);
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(
            InputMatcher.AutomationUpgradeId
        );
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasAutomationUpgradeId;
    }

    protected override void Execute(System.Collections.Generic.List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            var machineId = entity.automationUpgradeId.value;

            if (_contexts.game.ownedMoneyAutomationUpgrades.Value.Contains(machineId))
            {
                continue;
            }
            // The cost is looked up before the lock check, so the balancing table needs an entry
            // for every requested id.
            var cost = _contexts.config.balancingDataForMachines.AutomationManagers[machineId].Cost;
            var machine = _contexts.game.GetEntityWithMachineId(machineId);
            if (machine == null || machine.level.value == 0)
            {
                var machineLockedPanel = _contexts.game.CreateEntity();
                machineLockedPanel.AddMachineLocked(machineId);
                machineLockedPanel.AddAsset("MachineLockedPanel");
                machineLockedPanel.AddParent(_contexts.game.panelParentEntity.view.value);
                return;
            }
            machine.isAutomated = true;
            // Saved machines are indexed by id - 1.
            SavegameService.Instance.savegame.machines[machineId - 1].IsAutomated = true;
            if (!entity.isAdUpgradePurchase)
            {
                _contexts.gameState.ReplaceMoney(_contexts.gameState.money.value - cost);
                // Money is stored in the save as its string form.
                SavegameService.Instance.savegame.Money = _contexts.gameState.money.value.ToString();
            }
            var owned = _contexts.game.ownedMoneyAutomationUpgrades.Value;
            owned.Add(machineId);
            // Replacing the component after adding the id lets systems that react to it see the
            // change.
            _contexts.game.ReplaceOwnedMoneyAutomationUpgrades(owned);
            var lockedUpgrade = _contexts.game.GetEntityWithAutomationUpgradeId(machineId);
            if (lockedUpgrade != null)
            {
                lockedUpgrade.isDestroyed = true;
            }
            entity.isDestroyed = true;
            _contexts.game.CreateEntity().AddSoundEffect("ButtonClick");
        }
    }
}
