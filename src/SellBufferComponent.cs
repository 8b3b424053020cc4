/*
 * A unique component holding one ClampedDouble amount for the whole context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class SellBufferComponent : IComponent {
  public ClampedDouble Value;
}
