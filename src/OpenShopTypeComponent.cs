/*
 * Unique shop-type component; setting or replacing it fires Any listeners with the new value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any)]
public sealed class OpenShopTypeComponent : IComponent
{
    public ShopType Value;
}
