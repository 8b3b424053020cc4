/*
 * Shows a time warp reward amount as hours text, for example 3 becomes "3 H".
 */
using TMPro;
using UnityEngine;

public class FortuneWheelTimeWarpReward : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI _timeText;

    public void Setup(long amount)
    {
        _timeText.text = amount + " H";
    }
}
