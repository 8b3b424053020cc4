/*
 * Unique factor that scales prestige money into the multiplier, announced on change.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any)]
public sealed class PrestigeInvestorEffectComponent : IComponent
{
    public double Value;
}
