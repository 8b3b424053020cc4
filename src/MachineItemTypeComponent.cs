/*
 * An item type value on an entity that raises self events when added or replaced.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class MachineItemTypeComponent : IComponent {
  public ItemType value;
}
