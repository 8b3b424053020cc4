/*
 * Stores one audio source as an Entitas component, unique per context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class AudioSourceComponent : IComponent
{
    public IAudioSource Value;
}
