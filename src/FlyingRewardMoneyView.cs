/// <summary>
/// Flyer that opens the money panel when clicked. It copies its previously-opened flag onto the
/// panel, then sets that flag on itself.
/// </summary>
public class FlyingRewardMoneyView : FlyingRewardView
{
    public override void Link(Contexts contexts, GameEntity entity)
    {
        // Set before base.Link runs, so the flag is already in place during linking.
        _isDestroyedOnClick = true;
        base.Link(contexts, entity);
    }

    protected override void OnClick()
    {
        var rewardPanel = _contexts.game.CreateEntity();
        
        rewardPanel.AddAsset("FlyingRewardMoneyPanel");
        rewardPanel.AddParent(_contexts.game.panelParentEntity.view.value);
        
        rewardPanel.isPreviouslyOpened = _linkedEntity.isPreviouslyOpened;

        if (!_linkedEntity.isPreviouslyOpened)
        {
            _linkedEntity.isPreviouslyOpened = true;
        }
    }
}
