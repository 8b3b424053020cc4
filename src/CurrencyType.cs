/// <summary>
/// Views index their per-currency sprite lists by this value, so the order is fixed.
/// </summary>
public enum CurrencyType
{
    Money,
    PremiumMoney,
    PrestigeMoney,
    JackPot,
    FortuneWheel
}
