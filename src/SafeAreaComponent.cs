/*
 * Unique game-state component holding pixel insets per screen edge; its Any event drives
 * AbstractSafeArea.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState,Unique, Event(EventTarget.Any)]
public sealed class SafeAreaComponent : IComponent
{
    public int top;
    public int bottom;
    public int left;
    public int right;
}
