/// <summary>
/// Adds itself as a prestige-reset listener on the linked entity during linking, and marks that
/// entity destroyed when any prestige reset fires.
/// </summary>
public abstract class DestroyOnPrestigeView : UnityView, IAnyPrestigeResetListener
{
    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        _linkedEntity.AddAnyPrestigeResetListener(this);
    }
    
    public void OnAnyPrestigeReset(GameEntity entity)
    {
        _linkedEntity.isDestroyed = true;
    }
}
