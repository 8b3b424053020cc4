/*
 * Stores an entity's item type, and changes raise OnItem on listeners such as ItemView.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class ItemComponent : IComponent {
  public ItemType value;
}
