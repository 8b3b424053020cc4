// Scene 0 (build index 0), the scene the player opens first: the app controller with the config assets, the
// main canvas with its view, and the loading screen (AppSceneRoot, ScenePreloadingProgressController).
// Scene 1 is preloaded from here by the game's own SceneFeature.
using System;
using UnityEngine;
using static SceneKit;

public static class AppScene
{
    public static void Build()
    {
        // Messages wait until the build returns, then go out in creation order: the controller wakes first, so
        // the configs and the app canvas entity exist when the loading screen wakes.
        var app = Obj("App", null);
        var controller = app.AddComponent<AppControllerBehaviour>();
        controller.appConfig = Config<ScriptableAppConfig>("AppConfig");
        controller.gameConfig = Config<ScriptableGameConfig>("GameConfig");
        controller.viewConfig = Config<ScriptableViewConfig>("ViewConfig");
        controller.serviceConfig = Config<ScriptableServiceConfig>("ServiceConfig");
        Set(controller, "_audioConfig", Config<ScriptableAudioConfig>("AudioConfig"));

        // The main canvas: popups of the app (GDPR) are parented to its view.
        var canvas = Obj("AppCanvas", null);
        controller.mainCanvas = canvas.AddComponent<Canvas>();
        canvas.AddComponent<UnityView>();

        var loading = Obj("Loading", canvas.transform);
        loading.AddComponent<AppSceneRoot>();
        loading.AddComponent<ScenePreloadingProgressController>();
        Fill(loading.transform);
    }

    static T Config<T>(string name) where T : ScriptableObject
    {
        var asset = Resources.Load<T>("Configs/" + name);
        if (asset == null) throw new InvalidOperationException("missing Resources/Configs/" + name + ".asset");
        return asset;
    }
}
