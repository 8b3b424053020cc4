/*
 * Button that cycles the bulk upgrade mode (x1, x10, x100, Next, Max) on each click. Awake
 * restores the saved mode into the unique MultipleUpgrade entity and listens to it. A click
 * replaces the mode with the next enum value. The listener then updates the label and saves the
 * new mode. The button is only shown from tutorial stage 2.
 */
using System;
using UnityEngine;

public class MultipleUpgradeButton : SimpleButton, IMultipleUpgradeListener, IAnyTutorialStageListener
{
    private GameEntity _multipleUpgradeEntity;
    private Contexts _contexts;

    public void Awake()
    {
        _contexts = Contexts.sharedInstance;
        
        // Sets the unique component from the savegame, so the mode persists across sessions.
        _multipleUpgradeEntity = _contexts.game.SetMultipleUpgrade(SavegameService.Instance.savegame.MultipleUpgradeType);
        _multipleUpgradeEntity.AddMultipleUpgradeListener(this);
        // A click only replaces the component; the label and save are handled in
        // OnMultipleUpgrade, once the event arrives.
        AddOnClickListener(CycleToNewUpgradeType);

        var tutorialEntity = _contexts.game.CreateEntity();
        tutorialEntity.AddAnyTutorialStageListener(this);
    }

    private void CycleToNewUpgradeType()
    {
        MultipleUpgradeType current = _multipleUpgradeEntity.multipleUpgrade.Value;
        // Adds one and wraps by the count of enum values, so the last value goes back to 0; every
        // member is reached only if the values run from 0 without gaps.
        MultipleUpgradeType next = (MultipleUpgradeType)(((int)current + 1) % Enum.GetValues(typeof(MultipleUpgradeType)).Length);
        
        _multipleUpgradeEntity.ReplaceMultipleUpgrade(next);
        
        _contexts.game.CreateEntity().AddSoundEffect("ButtonClick");
    }

    public void OnMultipleUpgrade(GameEntity entity, MultipleUpgradeType multipleUpgradeType)
    {
        switch (multipleUpgradeType)
        {
            case MultipleUpgradeType.Simple:
                SetButtonText("x1");
                break;
            case MultipleUpgradeType.Ten:
                SetButtonText("x10");
                break;
            case MultipleUpgradeType.Hundred:
                SetButtonText("x100");
                break;
            case MultipleUpgradeType.Next:
                SetButtonText("Next");
                break;
            case MultipleUpgradeType.Max:
                SetButtonText("Max");
                break;
            default:
                // An enum value without a label case throws here, before the save below runs.
                throw new ArgumentOutOfRangeException(nameof(multipleUpgradeType), multipleUpgradeType, null);
        }
        
        // Saved on each mode change, including the one that restores the saved value at startup.
        SavegameService.Instance.savegame.MultipleUpgradeType = multipleUpgradeType;
    }

    public void OnAnyTutorialStage(GameEntity entity, int Value)
    {
        // Hidden at tutorial stages 0 and 1, shown from 2 onward.
        gameObject.SetActive(Value >= 2);
    }
}
