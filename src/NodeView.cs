/*
 * Places a node view vertically from its own node index, and does so again whenever any entity
 * gains or changes a Node.
 */
using UnityEngine;

public class NodeView : UnityView, IAnyNodeListener
{
    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        _linkedEntity.AddAnyNodeListener(this);
    }

    public void OnAnyNode(GameEntity entity, int value)
    {
        if (_linkedEntity.node.value == 0)
        {
            transform.localPosition = Vector2.down * 100;
        }
        else
        {
            // Index 1 lands at 295 × 0.5 + 100 = 247.5 units down, and index 2 lands at 542.5.
            transform.localPosition = 295 * Vector2.down * (_linkedEntity.node.value - 0.5f) +
                                      Vector2.down * 100;
        }
    }
}
