/*
 * Unique component holding a set of integer upgrade ids; the HashSet keeps each id only once.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class OwnedPrestigeAddedLevelsUpgradesComponent : IComponent
{
    public HashSet<int> Value;
}
