/// <summary>
/// Callback contract taking the GameEntity a no-ads notification concerns.
/// </summary>
public interface IAnyNoAdsListener {

    void OnAnyNoAds(GameEntity entity);
}
