/*
 * Reactive system on the input context that collects BuyUpgradeForMachineWithId inputs. Its
 * Initialize and Execute have empty bodies.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ResetGameAfterPrestige : ReactiveSystem<InputEntity>, IInitializeSystem
{
    public ResetGameAfterPrestige(Contexts contexts) : base(contexts.input)
    {
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.BuyUpgradeForMachineWithId);
    }

    protected override bool Filter(InputEntity entity)
    {
        // Checked again because a collected entity may have lost the component before Execute
        // runs.
        return entity.hasBuyUpgradeForMachineWithId;
    }

    public void Initialize()
    {
    }

    protected override void Execute(List<InputEntity> entities)
    {
    }
}
