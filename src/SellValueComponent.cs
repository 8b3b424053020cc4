/*
 * A ClampedDouble amount; IdleCashSystem divides it per cycle, and MoneyRewardView displays it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class SellValueComponent : IComponent {
  public ClampedDouble value;
}
