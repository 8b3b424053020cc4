/// <summary>
/// The ad upgrade button placed on a machine's upgrade button; it behaves like the one on upgrade
/// cards.
/// </summary>
public class AdUpgradeMachineButton : AdUpgradeButton
{
}
