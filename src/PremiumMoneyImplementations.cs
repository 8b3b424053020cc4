/*
 * Defines the premium-money store products as Unity IAP consumables. Each class passes a fixed
 * long to the PremiumMoneyIAPProduct constructor, builds its id from a text suffix through
 * GetProductId and reports a fixed Bonus. The constructor value, the suffix and the bonus are
 * independent literals, so changing one product means editing all three in its class. The classes
 * share no state; each also implements IPremiumMoneyIAPProduct through these three members.
 */
using UnityEngine.Purchasing;

public class PremiumMoney650IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney650IAPProduct() : base(300L)
    {
    }

    public string id => GetProductId("650");
    public ProductType type => ProductType.Consumable;
    /// <summary>
    /// This is the only class here reporting a zero bonus; the others report positive values.
    /// </summary>
    public long Bonus => 0;
}

public class PremiumMoney150IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney150IAPProduct() : base(825L)
    {
    }

    public string id => GetProductId("150");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 70;
}

public class PremiumMoney250IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney250IAPProduct() : base(1725L)
    {
    }

    public string id => GetProductId("250");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 220;
}

public class PremiumMoney350IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney350IAPProduct() : base(3600L)
    {
    }

    public string id => GetProductId("350");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 585;
}

public class PremiumMoney450IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney450IAPProduct() : base(9375L)
    {
    }

    public string id => GetProductId("450");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 1850;
}

public class PremiumMoney550IAPProduct : PremiumMoneyIAPProduct, IPremiumMoneyIAPProduct
{
    public PremiumMoney550IAPProduct() : base(19500L)
    {
    }

    public string id => GetProductId("550");
    public ProductType type => ProductType.Consumable;
    public long Bonus => 4430;
}
