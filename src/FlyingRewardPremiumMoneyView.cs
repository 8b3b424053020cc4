/// <summary>
/// Flyer that opens the premium money panel under the panel parent when clicked.
/// </summary>
public class FlyingRewardPremiumMoneyView : FlyingRewardView
{
    protected override void OnClick()
    {
        var rewardPanel = _contexts.game.CreateEntity();
        
        rewardPanel.AddAsset("FlyingRewardPremiumMoneyPanel");
        rewardPanel.AddParent(_contexts.game.panelParentEntity.view.value);
    }
}
