/*
 * Holds a UTC deadline; adding, replacing or removing it raises self events.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;


[Event(EventTarget.Self)]
[Event(EventTarget.Self, EventType.Removed)]
public sealed class TimerComponent : IComponent
{
    public DateTime value;
}
