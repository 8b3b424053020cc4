/*
 * Stores all configs and the localization in the shared contexts, creates a game entity flagged as
 * the app canvas that carries the main view, and then builds the app systems. Initialize runs once
 * before any Execute, and each Execute runs every system before its cleanup. Pause sets the app
 * paused flag only when no ad is showing, and Resume clears both flags.
 */
using System.Threading;
using Entitas;

public class AppController
{
    readonly Contexts _contexts;
    readonly AppSystems _appSystems;

    public AppController(Contexts contexts, IAppConfig appConfig, IGameConfig gameConfig, IViewConfig viewConfig,
        IServiceConfig serviceConfig, IAudioConfig audioConfig, string baseStrings, string localeStrings, IView mainCanvas, Thread mainThread)
    {
        _contexts = contexts;
        _contexts.config.SetAppConfig(appConfig);
        _contexts.config.SetGameConfig(gameConfig);
        _contexts.config.SetViewConfig(viewConfig);
        _contexts.config.SetServiceConfig(serviceConfig);
        _contexts.config.SetAudioConfig(audioConfig);
        _contexts.app.SetLocalization(new Localization(baseStrings, localeStrings));

        // The canvas entity is created before the systems exist, so their first Initialize can
        // already find it.
        var mainCanvasEntity = _contexts.game.CreateEntity();
        mainCanvasEntity.isAppCanvas = true;
        mainCanvasEntity.AddView(mainCanvas);

        _appSystems = new AppSystems(_contexts, mainThread);
    }

    public void Initialize()
    {
        _appSystems.Initialize();
    }

    public void Execute()
    {
        _appSystems.Execute();
        // Cleanup comes after Execute, so components marked for cleanup are visible to every
        // system for one full pass.
        _appSystems.Cleanup();
    }

    public void Pause()
    {
        // Leaving the app to show an ad sets isAppPaused to false, so systems do not treat the ad
        // as a pause.
        _contexts.app.isAppPaused = !_contexts.gameState.isShowingAd;
    }

    public void Resume()
    {
        // The ad flag is reset here, so the next pause outside an ad counts as a real pause.
        _contexts.gameState.isShowingAd = false;
        _contexts.app.isAppPaused = false;
    }
}
