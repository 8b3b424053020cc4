/*
 * Holds one set of owned MultiplierId pairs, deduplicated by MultiplierId equality.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class OwnedMoneyMultiplierUpgradesComponent : IComponent { public HashSet<MultiplierId> Value; }
