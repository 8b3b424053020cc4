/*
 * A Unity asset that holds UI colors set in the Inspector and exposes them read-only through
 * IColorConfig. The menu attribute allows creating instances from the asset menu.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Color Config")]
public class ScriptableColorConfig : ScriptableObject, IColorConfig {

    /// <summary>
    /// Color is a struct, so a field left unset keeps its default of all channels zero, which is
    /// transparent black.
    /// </summary>
    [SerializeField] Color _money;
    [SerializeField] Color _buyButton;
    [SerializeField] Color _buyButtonInactive;
    [SerializeField] Color _cannotAfford;
    [SerializeField] Color _inactiveMachineColor;
    [SerializeField] Color _premiumMoneyColor;
    [SerializeField] Color _adBoostColor;
    [SerializeField] Color _prestigeColor;

    public Color money              => _money;
    public Color buyButton          => _buyButton;
    public Color buyButtonInactive  => _buyButtonInactive;
    public Color cannotAfford       => _cannotAfford;
    public Color inactiveMachineColor => _inactiveMachineColor;

    /// <summary>
    /// These properties use capitalized names, unlike the lowercase properties above; each one
    /// simply returns its field.
    /// </summary>
    public Color PremiumMoneyColor => _premiumMoneyColor;
    public Color AdBoostColor => _adBoostColor;

    public Color PrestigeColor => _prestigeColor;
}
