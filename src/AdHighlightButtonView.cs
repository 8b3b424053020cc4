/*
 * Hides the notification while an ad boost runs and shows it again when the boost ends. Start
 * registers this view on a new game entity as a listener for AdBoost add and remove events.
 */
using UnityEngine;

public class AdHighlightButtonView : MonoBehaviour, IAnyAdBoostListener, IAnyAdBoostRemovedListener
{
    [SerializeField]
    private NotificationView _notificationView;

    private void Start()
    {
        var entity = Contexts.sharedInstance.game.CreateEntity();
        entity.AddAnyAdBoostListener(this);
        entity.AddAnyAdBoostRemovedListener(this);
    }

    public void OnAnyAdBoost(GameEntity entity)
    {
        _notificationView.gameObject.SetActive(false);
    }

    public void OnAnyAdBoostRemoved(GameEntity entity)
    {
        _notificationView.gameObject.SetActive(true);
    }
}
