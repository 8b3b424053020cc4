/*
 * An integer level that notifies listeners registered on the same entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class UpgradeLevelComponent : IComponent { public int value; }
