/*
 * Schedules the automatic special offer panel. At startup, when the app leaves the paused state
 * and whenever the tutorial stage is added or replaced, it checks the rules in
 * ShouldActivateTimer. If they pass, it flags the unique special offer panel entity and gives it a
 * timer of SpecialOfferPanelDelaySeconds. SpecialOfferPanelActivationSystem reacts when that timer
 * is removed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class StartSpecialOfferPanelActivationDelaySystem : MultiReactiveSystem<Entity, Contexts>, IInitializeSystem
{
    readonly Contexts _contexts;

    public StartSpecialOfferPanelActivationDelaySystem(Contexts contexts) : base(contexts)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        ActivateTimerIfRequired();
    }

    protected override ICollector[] GetTrigger(Contexts contexts)
    {
        // One collector per context, since the trigger components live in the app and game
        // contexts.
        return new ICollector[] {
            contexts.app.CreateCollector(AppMatcher.AppPaused.Removed()),
            contexts.game.CreateCollector(GameMatcher.TutorialStage)
        };
    }

    protected override bool Filter(Entity entity)
    {
        return true; //Selectors already contain a complete filter
    }

    protected override void Execute(List<Entity> entities)
    {
        ActivateTimerIfRequired();
    }

    private void ActivateTimerIfRequired()
    {
        if(!ShouldActivateTimer())
        {
            return;
        }

        ActivateTimer();
    }
    
    /// <summary>
    /// Early returns for false are in ascending order, so that we get the lowest hanging fruits first.
    /// </summary>
    private bool ShouldActivateTimer()
    {
        // A stage below 4 blocks scheduling, the same stage from which RibbonManagerView shows
        // offer ribbons.
        if (_contexts.game.tutorialStage.Value < 4)
        {
            return false;
        }

        var savegame = SavegameService.Instance.savegame;
        if (savegame.SessionCount < _contexts.config.game.SpecialOfferPanelMinSessionCount)
        {
            return false;
        }

        // A delay that is already running is not restarted, so resume or stage events cannot push
        // the panel further back.
        if (_contexts.game.isSpecialOfferPanel && _contexts.game.specialOfferPanelEntity.hasTimer)
        {
            return false;
        }

        //Only show special offer once a day
        if (savegame.SpecialOfferLastShown.Date == System.DateTime.UtcNow.Date)
        {
            return false;
        }

        return true;
    }

    private void ActivateTimer()
    {
		_contexts.game.isSpecialOfferPanel = true;
		// For example, a delay setting of 60 schedules the panel one minute after this call.
		_contexts.game.specialOfferPanelEntity.AddTimer(System.DateTime.UtcNow.AddSeconds(_contexts.config.game.SpecialOfferPanelDelaySeconds));
    }
}
