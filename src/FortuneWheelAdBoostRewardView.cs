/*
 * Wheel slot label that shows an ad-boost reward's seconds as formatted time.
 */
using TMPro;
using UnityEngine;

public class FortuneWheelAdBoostRewardView : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI _timeText = default;

    public void Setup(long amount)
    {
        _timeText.text = amount.FormatTimeFromSeconds();
    }
}
