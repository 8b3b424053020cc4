/*
 * Marks the linked panel entity destroyed when the accept button is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class NoAdsPanelView : UnityView
{
    [SerializeField] private Button _acceptButton;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        _acceptButton.onClick.AddListener(() => { _linkedEntity.isDestroyed = true; });
    }
}
