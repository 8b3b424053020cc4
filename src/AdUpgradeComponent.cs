/*
 * Flag marking the entity offered as an ad upgrade, with self and any add/remove events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed), Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class AdUpgradeComponent : IComponent { }
