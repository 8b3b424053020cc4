/*
 * Copies the tutorial stage into the savegame whenever it is added or replaced. Stage 4 or above
 * also marks the tutorial complete.
 */
using System.Collections.Generic;
using Entitas;

public sealed class TutorialSavegameSystem : ReactiveSystem<GameEntity>
{
    public TutorialSavegameSystem(Contexts contexts) : base(contexts.game)
    {
    }


    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) 
        => context.CreateCollector(GameMatcher.TutorialStage);

    
    protected override bool Filter(GameEntity entity) 
        => entity.hasTutorialStage;


    protected override void Execute(List<GameEntity> entities)
    {
        // SingleEntity expects exactly one collected entity, which fits a unique stage component.
        var tutorialStageEntity = entities.SingleEntity();
        SavegameService.Instance.savegame.TutorialStage = tutorialStageEntity.tutorialStage.Value;

        // Completion is only ever set to true here, never reset.
        if (tutorialStageEntity.tutorialStage.Value >= 4)
        {
            SavegameService.Instance.savegame.TutorialComplete = true;
        }
    }
    
}
