/*
 * Game component recording a bought offer, uniquely indexed by that offer and destroyed at
 * cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Cleanup(CleanupMode.DestroyEntity)]
public sealed class BoughtProductComponent : IComponent
{
    [PrimaryEntityIndex]
    public SpecialOffer value;
}
