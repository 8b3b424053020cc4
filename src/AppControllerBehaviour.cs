/*
 * Unity entry component that builds the AppController in Awake from inspector configs,
 * localization text assets and the canvas view, initializes it, and runs it once per Update. When
 * the app is suspended it pauses the controller and runs one extra Execute. Resuming only clears
 * the flags.
 */
using UnityEngine;
using System.Threading;

public class AppControllerBehaviour : MonoBehaviour
{
    public ScriptableAppConfig appConfig;
    public ScriptableGameConfig gameConfig;
    public ScriptableViewConfig viewConfig;
    public ScriptableServiceConfig serviceConfig;
    [SerializeField] private ScriptableAudioConfig _audioConfig;
    public Canvas mainCanvas;

    AppController _appController;

    void Awake()
    {
        Application.targetFrameRate = appConfig.targetFrameRate;

        _appController = new AppController(
            Contexts.sharedInstance,
            appConfig,
            gameConfig,
            viewConfig,
            serviceConfig,
            _audioConfig,
            Resources.Load<TextAsset>("Localization/base").text,
            Resources.Load<TextAsset>("Localization/de")?.text,
            mainCanvas.GetComponent<IView>(),
            Thread.CurrentThread
        );
        _appController.Initialize();
    }

    private void Update()
    {
        _appController.Execute();
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            _appController.Pause();
            // The extra pass lets systems react to the new paused flag right away instead of
            // waiting for the next Update.
            _appController.Execute();
        }
        else
        {
            _appController.Resume();
        }
    }
}
