/*
 * Unique input request carrying the prestige reset and bonus choices.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input,Unique]
public sealed class PrestigeInputWithResetComponent : IComponent
{
    public bool IsReset;
    public bool IsBonus;
}
