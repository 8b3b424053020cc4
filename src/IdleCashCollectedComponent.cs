/*
 * Unique input component carrying the idle cash amount the player collected.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
[Unique]
public sealed class IdleCashCollectedComponent : IComponent
{
    public ClampedDouble Value;
}
