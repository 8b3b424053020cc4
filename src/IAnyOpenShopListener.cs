/// <summary>
/// Callback contract taking the GameEntity an open-shop notification concerns.
/// </summary>
public interface IAnyOpenShopListener {

    void OnAnyOpenShop(GameEntity entity);
}
