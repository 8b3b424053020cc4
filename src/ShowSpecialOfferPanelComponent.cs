/*
 * Input request to open the panel for one offer type, with a flag for an interstitial on close;
 * the entity is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
[Cleanup(CleanupMode.DestroyEntity)]
public sealed class ShowSpecialOfferPanelComponent : IComponent
{
	public SpecialOffer value;
	public bool interstitial;
}
