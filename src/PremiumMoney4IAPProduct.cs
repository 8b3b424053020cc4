/*
 * Consumable pack that adds 9375 premium money on activation, with id suffix 4 and a Bonus of
 * 1850.
 */
using UnityEngine.Purchasing;

public class PremiumMoney4IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney4IAPProduct() : base(9375)
    {
    }

    public string id => GetProductId("4");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 1850;
}
