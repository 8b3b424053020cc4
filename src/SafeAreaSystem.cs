/*
 * Reads Screen.safeArea once at startup and stores it as per-edge pixel insets in the unique
 * game-state safe-area component.
 */
using Entitas;
using UnityEngine;

public sealed class SafeAreaSystem : IInitializeSystem
{
    readonly Contexts _contexts;

    public SafeAreaSystem(Contexts contexts)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        Rect safeArea = Screen.safeArea;
        // Screen.safeArea is measured from the bottom-left corner, so yMax 2240 on a 2340-pixel
        // screen gives top 100. The casts truncate fractions.
        _contexts.gameState.SetSafeArea(Screen.height - (int)safeArea.yMax, (int)safeArea.yMin, (int)safeArea.xMin, Screen.width - (int)safeArea.xMax);
    }
}
