// Stand-in for the parts of SRDebugger and SRF that the project's own SRDebugger/SRF files and the game
// call (SRDebug, SRDebugger.Settings, SRF.Service.SRServiceManager, IConsoleService, SRMonoBehaviour, the
// IList<T>.Random() extension). There is no debug panel: the host runs SROptions entries itself.
using System.Collections.Generic;
using UnityEngine;

public static class SRDebug
{
    public static void Init() { }
}

namespace SRDebugger
{
    public class Settings
    {
        public static Settings Instance { get; } = new Settings();

        public bool IsEnabled => true;
    }
}

namespace SRDebugger.Services
{
    public interface IConsoleService { }
}

namespace SRF.Service
{
    // No services are registered in the stand-in: every lookup answers null.
    public static class SRServiceManager
    {
        public static T GetService<T>() where T : class => null;
    }
}

namespace SRF
{
    public abstract class SRMonoBehaviour : MonoBehaviour
    {
        public GameObject CachedGameObject => gameObject;
    }

    public static class SRFIListExtensions
    {
        public static T Random<T>(this IList<T> list) => list[UnityEngine.Random.Range(0, list.Count)];
    }
}
