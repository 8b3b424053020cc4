/*
 * Consumable pack that adds 825 premium money on activation, with id suffix 1 and a Bonus of 70.
 */
using UnityEngine.Purchasing;

public class PremiumMoney1IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney1IAPProduct() : base(825)
    {
    }

    public string id => GetProductId("1");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 70;

}
