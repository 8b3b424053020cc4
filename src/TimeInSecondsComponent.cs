/*
 * Entitas component holding one long Value, with no context or event attributes.
 */
using Entitas;

public sealed class TimeInSecondsComponent : IComponent
{
    public long Value;
}
