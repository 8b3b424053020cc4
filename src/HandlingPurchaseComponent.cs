/*
 * Unique flag component in the game-state context, carrying no data.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[GameState, Unique]
public sealed class HandlingPurchaseComponent : IComponent {}
