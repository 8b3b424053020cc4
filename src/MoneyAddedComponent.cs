/// <summary>
/// A money change placed on its own entity; MoneySystem applies it and then destroys the entity.
/// </summary>
[GameState]
public sealed class MoneyAddedComponent : Entitas.IComponent
{
    public ClampedDouble value;
}
