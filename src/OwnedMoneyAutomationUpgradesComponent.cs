/*
 * Holds one set of owned integer ids, and the set drops any duplicate.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class OwnedMoneyAutomationUpgradesComponent : IComponent { public HashSet<int> Value; }
