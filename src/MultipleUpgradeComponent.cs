/*
 * Unique holder of the chosen bulk upgrade mode, raising an event on its entity when it changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
[Unique]
public sealed class MultipleUpgradeComponent : IComponent
{
    public MultipleUpgradeType Value;
}
