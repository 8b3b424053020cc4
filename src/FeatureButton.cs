/// <summary>
/// Buttons and cards the tutorial points at, each looked up by its value.
/// </summary>
public enum FeatureButton
{
    Upgrades,
    FirstUpgrade,
    Manager,
    FirstManager,
    Prestige,
    PrestigeClaim
}
