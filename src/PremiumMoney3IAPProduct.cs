/*
 * Consumable pack that adds 3600 premium money on activation, with id suffix 3 and a Bonus of 585.
 */
using UnityEngine.Purchasing;

public class PremiumMoney3IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney3IAPProduct() : base(3600)
    {
    }

    public string id => GetProductId("3");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 585;
}
