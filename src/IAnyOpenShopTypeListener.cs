/// <summary>
/// Callback contract delivering a GameEntity and the ShopType it carries.
/// </summary>
public interface IAnyOpenShopTypeListener {

    void OnAnyOpenShopType(GameEntity entity, ShopType value);
}
