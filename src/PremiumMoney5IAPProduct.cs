/*
 * Consumable pack that adds 19500 premium money on activation, with id suffix 5 and a Bonus of
 * 4430.
 */
using UnityEngine.Purchasing;

public class PremiumMoney5IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney5IAPProduct() : base(19500)
    {
    }

    public string id => GetProductId("5");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 4430;
}
