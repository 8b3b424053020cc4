/*
 * Unique game-state flag with no data, used only as a marker.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState, Unique]
public sealed class ShowingAdComponent : IComponent
{
}
