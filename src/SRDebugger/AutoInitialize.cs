/*
 * At runtime startup, when the debugger settings are enabled, resolves the console service before
 * the first scene loads and calls SRDebug.Init after it loads.
 */
using SRF;
using SRF.Service;
using UnityEngine;

namespace SRDebugger
{
    public static class AutoInitialize
    {
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void OnLoadBeforeScene()
        {
            if (Settings.Instance.IsEnabled)
            {
                // The returned service is discarded; the call only forces the service to exist
                // before any scene code runs.
                SRServiceManager.GetService<SRDebugger.Services.IConsoleService>();
            }
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterSceneLoad)]
        public static void OnLoad()
        {
            if (Settings.Instance.IsEnabled)
            {
                SRDebug.Init();
            }
        }
    }
}
