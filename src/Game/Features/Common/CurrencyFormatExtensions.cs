/*
 * Builds TextMesh Pro rich-text labels for the three currencies by putting a sprite tag before the
 * amount as formatted by FormatBigNumber. Sprite index 1 marks money, index 0 premium money and
 * index 2 prestige money.
 */
namespace Game.Features.Common
{
    public static class CurrencyFormatExtensions
    {
        public static string FormatMoney(this ClampedDouble money)
        {
            return $"<sprite=1 tint=1> {money.FormatBigNumber()}";
        }

        public static string FormatPremiumMoney(this ClampedDouble premiumMoney)
        {
            return $"<sprite=0> {premiumMoney.FormatBigNumber()}";
        }
        
        public static string FormatPremiumMoney(this int premiumMoney)
        {
            return $"<sprite=0> {premiumMoney.FormatBigNumber()}";
        }
        
        public static string FormatPremiumMoney(this long money)
        {
            // The long overload casts to ClampedDouble before formatting. Unlike the other premium
            // money overloads, it adds tint=1, which gives the sprite the text colour.
            return $"<sprite=0 tint=1> {((ClampedDouble) money).FormatBigNumber()}";
        }
        
        public static string FormatPrestigeMoney(this ClampedDouble prestigeMoney)
        {
            return $"<sprite=2 tint=1> {prestigeMoney.FormatBigNumber()}";
        }
    }
}
