/*
 * Holds one integer level, and Entitas [Unique] allows at most one such component per context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class AllProfitUpgradeLevelComponent : IComponent {
  public int Value;
}
