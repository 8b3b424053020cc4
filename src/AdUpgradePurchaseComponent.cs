/*
 * Data-less flag declared for both the game and input contexts.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Input]
public sealed class AdUpgradePurchaseComponent : IComponent { }
