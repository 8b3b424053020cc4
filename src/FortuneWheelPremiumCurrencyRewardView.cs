/*
 * Wheel slot label that shows a premium-currency reward's amount in premium money format.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;

public class FortuneWheelPremiumCurrencyRewardView : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI _rewardText = default;

    public void Setup(ClampedDouble amount)
    {
        _rewardText.text = amount.FormatPremiumMoney();
    }
}
