/// <summary>
/// Exposes a read-write flag marking an entity as an ad upgrade purchase.
/// </summary>
public interface IAdUpgradePurchaseEntity {

    bool isAdUpgradePurchase { get; set; }
}
