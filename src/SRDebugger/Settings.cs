/*
 * Shared SRDebugger declarations: delegates for completed actions, visibility changes and pinned
 * canvas creation; enums for console alignment, default tab and pin placement; a read-only list
 * contract; and a version constant.
 */
using SRDebugger;

namespace SRDebugger
{
    public delegate void ActionCompleteCallback(bool success);

    public enum ConsoleAlignment
    {
        Top,
        Bottom
    }

    public enum DefaultTabs
    {
        SystemInformation,
        Options,
        Console,
        Profiler,
        BugReporter
    }

    /// <summary>
    /// Code inside the SRDebugger namespace that names IReadOnlyList&lt;T&gt; resolves to this
    /// interface before the System.Collections.Generic one.
    /// </summary>
    public interface IReadOnlyList<T> : System.Collections.Generic.IEnumerable<T>
        , System.Collections.IEnumerable
    {
        int Count { get; }

        T this[int index]
        {
            get;
        }
    }

    public enum PinAlignment
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        CenterLeft,
        CenterRight,
        TopCenter,
        BottomCenter
    }

    public delegate void PinnedUiCanvasCreated(UnityEngine.RectTransform canvasTransform);

    public static class VersionInfo
    {
        public const string Version = "1.8.2";
    }

    public delegate void VisibilityChangedDelegate(bool isVisible);
}
