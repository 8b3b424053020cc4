/*
 * Applies the consent decision to analytics. Once the unique consent-decision component is set,
 * Tenjin is opted in or out and connected, and Unity Analytics and performance reporting are
 * enabled or limited to match. Tenjin also reconnects each time the app leaves the paused state.
 * TenjinFeature adds the init system before the connect system.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using UnityEngine.Analytics;

// Tenjin

public sealed class ConnectTenjinSystem : ReactiveSystem<AppEntity> {
    readonly Contexts _contexts;

    public ConnectTenjinSystem(Contexts contexts) : base(contexts.app) {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher
            .AppPaused.Removed());
    }

    protected override bool Filter(AppEntity entity) {
        // Only resume events count; entities paused again before execution are skipped.
        return !entity.isAppPaused;
    }

    protected override void Execute(List<AppEntity> entities) {
        // Connects once per batch, however many entities resumed.
        Tenjin.getInstance(_contexts.config.service.tenjinApiKey).Connect();
    }
}

// Tenjin init

public sealed class InitTenjinSystem : ReactiveSystem<AppEntity> {
    readonly Contexts _contexts;

    public InitTenjinSystem(Contexts contexts) : base(contexts.app) {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher
            .ContinueWithGdprConsent);
    }

    protected override bool Filter(AppEntity entity) {
        return entity.hasContinueWithGdprConsent;
    }

    protected override void Execute(List<AppEntity> entities) {
        BaseTenjin instance =
            Tenjin.getInstance(_contexts.config.service.tenjinApiKey);

        // A false consent value means opt out, and this choice is applied before Connect is
        // called.
        var optOut = !_contexts.app.continueWithGdprConsent.value;
        Debug.Log("Tenjin: " + (optOut ? "opt out" : "opt in"));
        if (optOut) {
            instance.OptOut();
        } else {
            instance.OptIn();
        }
        instance.Connect();
    }
}

public sealed class TenjinFeature : Feature {
    public TenjinFeature(Contexts contexts) {
        // Init is added before connect, so within one cycle the consent choice is applied first.
        Add(new InitTenjinSystem(contexts));
        Add(new ConnectTenjinSystem(contexts));
    }
}

// Unity Analytics

public sealed class UnityAnalyticsSystem : ReactiveSystem<AppEntity> {
    readonly Contexts _contexts;

    public UnityAnalyticsSystem(Contexts contexts) : base(contexts.app) {
        _contexts = contexts;
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context) {
        return context.CreateCollector(AppMatcher
            .ContinueWithGdprConsent);
    }

    protected override bool Filter(AppEntity entity) {
        return entity.hasContinueWithGdprConsent;
    }

    protected override void Execute(List<AppEntity> entities) {
        var optOut = !_contexts.app.continueWithGdprConsent.value;
        Debug.Log("Unity Analytics: " + (optOut ? "opt out" : "opt in"));

        // For example, a false consent value turns analytics, device stats and performance
        // reporting off and sets user tracking to limited.
        Analytics.enabled = !optOut;
        Analytics.deviceStatsEnabled = !optOut;
        Analytics.limitUserTracking = optOut;
        PerformanceReporting.enabled = !optOut;
    }
}
