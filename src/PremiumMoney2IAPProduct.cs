/*
 * Consumable pack that adds 1725 premium money on activation, with id suffix 2 and a Bonus of 220.
 */
using UnityEngine.Purchasing;

public class PremiumMoney2IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney2IAPProduct() : base(1725)
    {
    }

    public string id => GetProductId("2");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 220;
}
