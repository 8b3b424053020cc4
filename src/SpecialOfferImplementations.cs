/*
 * Three concrete special offers. Each passes a premium money amount, a multiplier index and a
 * number of time-warp days to SpecialOfferIAPProduct, and supplies an id suffix and a SpecialOffer
 * value; all are consumables.
 */
using Entitas;
using UnityEngine.Purchasing;

// <summary> Starter Pack </summary>
public class SpecialOffer1IAPProduct : SpecialOfferIAPProduct
{
    /// <summary>
    /// Grants 825 premium money, multiplier index 0 and 7 days of time warp, i.e. 604800 seconds.
    /// </summary>
    public SpecialOffer1IAPProduct() : base(825L, 0, 7)
    {
    }


    public override string id => GetProductId("1");
    public override ProductType type => ProductType.Consumable;
    public override SpecialOffer offer => SpecialOffer.StarterPack;
}

// <summary> Expert Pack </summary>
public class SpecialOffer2IAPProduct : SpecialOfferIAPProduct
{
    /// <summary>
    /// Grants 1725 premium money, multiplier index 1 and 14 days of time warp.
    /// </summary>
    public SpecialOffer2IAPProduct() : base(1725L, 1, 14)
    {
    }


    public override string id => GetProductId("2");
    public override ProductType type => ProductType.Consumable;
    public override SpecialOffer offer => SpecialOffer.ExpertPack;
}

// <summary> Pro Pack </summary>
public class SpecialOffer3IAPProduct : SpecialOfferIAPProduct
{
    /// <summary>
    /// Grants 3600 premium money, multiplier index 2 and 28 days of time warp.
    /// </summary>
    public SpecialOffer3IAPProduct() : base(3600L, 2, 28)
    {
    }


    public override string id => GetProductId("3");
    public override ProductType type => ProductType.Consumable;
    public override SpecialOffer offer => SpecialOffer.ProPack;
}
