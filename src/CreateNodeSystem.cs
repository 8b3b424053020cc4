/*
 * Creates a node entity for each machine or seller entity whose machine id is added or replaced,
 * unless a node with that id already exists. The new node takes the machine id as its node index,
 * is parented under the belt parent view and loads the "Node" asset.
 */
using System.Collections.Generic;
using Entitas;
using Supyrb;

public sealed class CreateNodeSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    public CreateNodeSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.MachineId);
    }

    protected override bool Filter(GameEntity entity)
    {
        return (entity.isMachine || entity.isSeller) && entity.hasMachineId &&
               _contexts.game.GetEntityWithNode(entity.machineId.value) == null;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            CreateNode(entity);
        }
    }

    private void CreateNode(GameEntity machineEntity)
    {
        var nodeEntity = _contexts.game.CreateEntity();

        nodeEntity.AddNode(machineEntity.machineId.value);
        // The belt parent entity must already have a view, because its transform is read here.
        nodeEntity.AddParent(_contexts.game.beltParentEntity.view.value);
        nodeEntity.AddAsset("Node");
    }
}
