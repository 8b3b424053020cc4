/*
 * Game-context component holding a single string value for each entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
public sealed class SoundEffectComponent : IComponent
{
    public string value;
}
