/*
 * A data-free flag component that lives on input entities.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
public sealed class BuyAllMoneyUpgradesComponent : IComponent { }
