/*
 * Marks a UI control as a tutorial target. In Awake it creates a game entity tagged with its
 * FeatureButton and links to it, so the tutorial system can find it by feature button. A Tutorial
 * component on that entity spawns a finger entity parented to this view at zero offset. Removing
 * the component destroys the finger.
 */
using UnityEngine;

public class TutorialTargetView : UnityView, ITutorialListener, ITutorialRemovedListener {
    [SerializeField] FeatureButton _featureButton;
    
    /// <summary>
    /// Holds the finger entity from the latest OnTutorial call, or null when no finger is shown.
    /// </summary>
    GameEntity _tutorialHand;

    void Awake() {
        Contexts contexts = Contexts.sharedInstance;
        GameEntity entity = contexts.game.CreateEntity();
        
        entity.AddFeatureButton(_featureButton);
        
        Link(contexts, entity);
    }

    public override void Link(Contexts contexts, GameEntity entity) {
        base.Link(contexts, entity);

        _linkedEntity.AddTutorialListener(this);
        _linkedEntity.AddTutorialRemovedListener(this);
    }

    public void OnTutorial(GameEntity entity, TutorialType tutorialType) {
        // The finger gets an asset name, the hand flag, a parent, the tutorial type and a zero
        // Position. The Position is what TutorialFingerView listens to in order to start
        // animating.
        _tutorialHand = _contexts.game.CreateEntity();
        _tutorialHand.AddAsset("TutorialFinger");
        _tutorialHand.isTutorialHand = true;
        _tutorialHand.ReplaceParent(this);
        _tutorialHand.AddTutorial(tutorialType);
        _tutorialHand.AddPosition(Vector3.zero);
    }

    public void OnTutorialRemoved(GameEntity entity) {
        // The null check makes a repeated removal event harmless, and clearing the field keeps the
        // same entity from being flagged twice.
        if (_tutorialHand != null) {
            _tutorialHand.isDestroyed = true;
            _tutorialHand = null;
        }
    }
}
