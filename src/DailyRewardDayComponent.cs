/*
 * Unique game state holding the zero-based reward day and its collected flag, broadcast to
 * listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class DailyRewardDayComponent : IComponent
{
	public int Day;
	public bool Collected;
}
