/*
 * Empty behaviour; the wheel panel instantiates its prefab into jackpot slots.
 */
using UnityEngine;

public class FortuneWheelAdJackpotRewardView : MonoBehaviour
{
    
}
