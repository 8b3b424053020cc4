/*
 * A flag that ItemActionSystem sets when an item has no next node; it raises a self event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class ItemReadyForSaleComponent : IComponent { }
