/*
 * Flag component: an entity carrying it requests a jackpot payout.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game]
public sealed class WinJackpotComponent : IComponent
{
}
