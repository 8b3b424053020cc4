/*
 * A data-free marker component with no context or event attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class PremiumUpgradeComponent : IComponent { }
