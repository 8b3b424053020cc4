/*
 * Resolves GDPR consent in the app context. GdprUserDataSystem.Initialize sets the unique Gdpr
 * component to NotRequired when the device's country needs no consent, or otherwise to the value
 * stored in PlayerPrefs. Both reactive systems then react to every add or replace of Gdpr. One
 * publishes whether the game may continue, and the other writes the consent back to PlayerPrefs.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class ContinueWithGdprConsentSystem : ReactiveSystem<AppEntity>
{
    private readonly Contexts _contexts;
    
    public ContinueWithGdprConsentSystem(Contexts contexts)
        : base(contexts.app)
    {
        _contexts = contexts;
    }
    
    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        // Replacing the Gdpr value counts as an add, so each ReplaceGdpr call, such as the popup's
        // opt-in, retriggers this system.
        return context.CreateCollector(AppMatcher.Gdpr);
    }
    
    protected override bool Filter(AppEntity entity)
    {
        // RequiresUserInput is filtered out, so nothing continues until the user has chosen.
        return entity.hasGdpr && entity.gdpr.value != GdprConsent.RequiresUserInput;
    }
    
    protected override void Execute(List<AppEntity> entities)
    {
        // Reads the context's unique value instead of the collected entities. OptIn or NotRequired
        // gives true and OptOut gives false.
        var optOut = _contexts.app.gdpr.value == GdprConsent.OptOut;
        _contexts.app.ReplaceContinueWithGdprConsent(!optOut);
    }
}

public sealed class GdprUserDataSystem : ReactiveSystem<AppEntity>, IInitializeSystem
{
    private readonly Contexts _contexts;
    
    public GdprUserDataSystem(Contexts contexts)
        : base(contexts.app)
    {
        _contexts = contexts;
    }
    
    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.Gdpr);
    }
    
    protected override bool Filter(AppEntity entity)
    {
        return entity.hasGdpr;
    }
    
    public void Initialize()
    {
        // With no stored value, consent defaults to RequiresUserInput.
        var storedConsent = PlayerPrefs.GetInt("Gdpr", (int)GdprConsent.RequiresUserInput);

        LocaleService localeService = new LocaleService();

        // The country code decides whether consent applies; when it does not, the stored value is
        // ignored.
        if (!localeService.NeedsGDPRConsent(localeService.CountryCode()))
        {
            _contexts.app.SetGdpr(GdprConsent.NotRequired);
            return;
        }

        // The stored int is cast back to the enum without a range check.
        _contexts.app.SetGdpr((GdprConsent)storedConsent);
    }
    
    protected override void Execute(List<AppEntity> entities)
    {
        // NotRequired is never written, so the stored key only holds values set in regions where
        // consent applies.
        if (_contexts.app.gdpr.value != GdprConsent.NotRequired)
        {
            PlayerPrefs.SetInt("Gdpr", (int)_contexts.app.gdpr.value);            
        }
    }
}
