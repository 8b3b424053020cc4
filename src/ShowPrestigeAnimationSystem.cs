/*
 * Turns a ShowPrestigeAnimation input into a game entity. The entity carries the same reset and
 * bonus flags, the asset name "PrestigeAnimation" and the panel parent's view as its parent.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ShowPrestigeAnimationSystem : ReactiveSystem<InputEntity>
{
    private readonly Contexts _contexts;

    public ShowPrestigeAnimationSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.ShowPrestigeAnimation);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasShowPrestigeAnimation;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        // Expects exactly one collected input per execution.
        var input = entities.SingleEntity();

        var prestigeEntity = _contexts.game.CreateEntity();
        // The flags are copied so the animation view can later raise the prestige input with the
        // same reset and bonus choice.
        prestigeEntity.AddShowPrestigeAnimation(input.showPrestigeAnimation.IsReset, input.showPrestigeAnimation.IsBonus);
        prestigeEntity.AddAsset("PrestigeAnimation");
        prestigeEntity.AddParent(_contexts.game.panelParentEntity.view.value);
    }
}
