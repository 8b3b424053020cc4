/*
 * Holds the one game-wide shop discount, with events when it is set or removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class ShopDiscountComponent : IComponent {
    public ShopDiscount Value;
}
