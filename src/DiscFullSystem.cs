/*
 * Reacts to the disc full flag in the app context by creating a game entity that requests the
 * DiscFullPanel asset under the panel parent's view.
 */
using System.Collections.Generic;
using Entitas;

public class DiscFullSystem : ReactiveSystem<AppEntity>
{
	private Contexts _contexts;
	
	public DiscFullSystem(Contexts contexts) : base(contexts.app)
	{
		_contexts = contexts;
	}

	protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
	{
		return context.CreateCollector(AppMatcher.DiscFull);
	}

	protected override bool Filter(AppEntity entity)
	{
		return entity.isDiscFull;
	}

	protected override void Execute(List<AppEntity> entities)
	{
		var panelEntity = _contexts.game.CreateEntity();
		panelEntity.AddAsset("DiscFullPanel");
		// Requires the unique panel parent entity to exist with a linked view already.
		panelEntity.AddParent(_contexts.game.panelParentEntity.view.value);
	}
}
