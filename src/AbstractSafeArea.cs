/*
 * Lays out a component inside the device safe area. Awake subscribes to the game-state safe-area
 * event and applies any value already stored. OnAnySafeArea turns the edge insets into a pixel
 * rectangle and passes it to the subclass's UpdateLayout. Subclasses must cache their own state
 * before calling base.Awake, because that call can lay out at once.
 */
using UnityEngine;

public abstract class AbstractSafeArea : MonoBehaviour, IAnySafeAreaListener
{
    protected Contexts _contexts;
    
    protected virtual void Awake()
    {
        _contexts = Contexts.sharedInstance;
        
        GameStateEntity entity = _contexts.gameState.CreateEntity();
        entity.AddAnySafeAreaListener(this);

        // A view created after SafeAreaSystem has run never sees the event, so it reads the stored
        // value here.
        if (_contexts.gameState.hasSafeArea)
        {
            SafeAreaComponent safeArea = _contexts.gameState.safeArea;
            OnAnySafeArea(_contexts.gameState.safeAreaEntity, safeArea.top, safeArea.bottom, safeArea.left, safeArea.right);
        }
    }
    
    protected abstract void UpdateLayout(Rect area);
    
    public void OnAnySafeArea(GameStateEntity entity, int top, int bottom, int left, int right)
    {
        Rect safeArea = new Rect();
        
        safeArea.yMax = Screen.height - top;
        safeArea.yMin = bottom;
        
        // Horizontal insets are discarded, so the rectangle always spans the full screen width.
        left = right = 0;
        
        safeArea.xMin = left;
        safeArea.xMax = Screen.width - right;

        UpdateLayout(safeArea);
    }
}
