/*
 * Input request to extend the ad boost by AdditionalTimeInSeconds seconds.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
public sealed class ActivateAdBoostComponent : IComponent
{
    public double AdditionalTimeInSeconds;
}
