/*
 * Unique game component holding a single integer counter value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public sealed class InterstitialCounter : IComponent
{
    public int Value;
}
