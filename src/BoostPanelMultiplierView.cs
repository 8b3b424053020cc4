/*
 * Shows the current multiplier as a label such as "CurrentMultiplier: x3".
 */
using TMPro;
using UnityEngine;

public class BoostPanelMultiplierView : MonoBehaviour {
    [SerializeField]
    private TextMeshProUGUI _multiplierText;

    public void SetMultiplier(int multiplier) { _multiplierText.text = $"CurrentMultiplier: x{multiplier}"; }
}
