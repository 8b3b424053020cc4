/// <summary>
/// Entitas component tagging an entity with a single currency type.
/// </summary>
public sealed class CurrencyTypeComponent : Entitas.IComponent
{
    public CurrencyType Value;
}
