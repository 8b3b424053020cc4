/*
 * Builds the app's service singletons once an app entity holding ContinueWithGdprConsent is
 * collected. It loads the savegame and creates TrackingService, then initializes the MAX-backed ad
 * provider with that tracker and wraps it in AdService. Last, it creates IAPService with the
 * product list and the same tracker. The order matters: the provider reads the GDPR component and
 * the savegame's NoAds flag, and AdService and IAPService both take the tracker built earlier.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;

public sealed class InitializeAppServicesSystem : ReactiveSystem<AppEntity>
{
    private readonly Contexts _contexts;

    public InitializeAppServicesSystem(Contexts contexts) : base(contexts.app)
    {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.ContinueWithGdprConsent);
    }

    protected override bool Filter(AppEntity entity)
    {
        return entity.hasContinueWithGdprConsent;
    }

    protected override void Execute(List<AppEntity> entities)
    {
        // Loading comes first because AdService and the provider's SDK-init callback read
        // savegame.NoAds.
        SavegameService.Instance.Load();
        TrackingService.Instance = new TrackingService(_contexts);
        MaxAdProvider mediation = new MaxAdProvider();
        // Initialize must run before any show call, because the provider's other methods read the
        // contexts it stores here.
        mediation.Initialize(_contexts, TrackingService.Instance);
        AdService.Instance = new AdService(_contexts, mediation);
        // Every product sold in the store must appear in this array to be handed to IAPService.
        IIAPProduct[] inAppProducts = new IIAPProduct[]
        {
            new PremiumMoney1IAPProduct(),
            new PremiumMoney2IAPProduct(),
            new PremiumMoney3IAPProduct(),
            new PremiumMoney4IAPProduct(),
            new PremiumMoney5IAPProduct(),
            new PremiumMoney6IAPProduct(),
            new PremiumMoney150IAPProduct(),
            new PremiumMoney250IAPProduct(),
            new PremiumMoney350IAPProduct(),
            new PremiumMoney450IAPProduct(),
            new PremiumMoney550IAPProduct(),
            new PremiumMoney650IAPProduct(),
            new SpecialOffer1IAPProduct(),
            new SpecialOffer2IAPProduct(),
            new SpecialOffer3IAPProduct(),
            new NoAdsIAPProduct()
        };
        IAPService.Instance = new IAPService(_contexts, inAppProducts, TrackingService.Instance);
    }
}
