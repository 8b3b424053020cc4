/*
 * Prestige animation request with reset and bonus choices, used in both the game and input
 * contexts.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Input]
public sealed class ShowPrestigeAnimationComponent : IComponent
{
    public bool IsReset;
    public bool IsBonus;
}
