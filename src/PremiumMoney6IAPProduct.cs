/*
 * Consumable pack that adds 300 premium money on activation, with id suffix 6 and a Bonus of 0.
 */
using UnityEngine.Purchasing;

public class PremiumMoney6IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney6IAPProduct() : base(300)
    {
    }

    public string id => GetProductId("6");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 0;
}
