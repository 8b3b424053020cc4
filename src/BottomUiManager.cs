/*
 * Shows or hides the bottom bar buttons to match the current tutorial stage. Awake registers this
 * component as an any-tutorial-stage listener through a new game entity, and OnAnyTutorialStage
 * then sets all five buttons for stages 1 to 5. Each stage reveals more, from all hidden at stage
 * 1 to all visible and usable at stage 5.
 */
using DG.Tweening;
using Game.Features.CommonUi;
using Game.Features.Tutorial;
using UnityEngine;

public class BottomUiManager : MonoBehaviour, IAnyTutorialStageListener
{
    [SerializeField] private GameObject _shopButtonParent;
    [SerializeField] private GameObject _upgradesButtonParent;
    [SerializeField] private GameObject _boostsButtonParent;
    [SerializeField] private PrestigePanelButton _prestigeButtonParent;
    [SerializeField] private GameObject _adBoostButtonParent;

    private void Awake()
    {
        // The listener lives on its own fresh entity, so this component receives tutorial stage
        // changes from any entity in the game context, not just one it owns.
        Contexts.sharedInstance.game.CreateEntity().AddAnyTutorialStageListener(this);
    }

    public void OnAnyTutorialStage(GameEntity entity, int Value)
    {
        // Only stages 1 to 5 are handled; any other value leaves every button in the state it
        // already had.
        switch (Value)
        {
            case 1:
                _shopButtonParent.SetActive(false);
                _upgradesButtonParent.SetActive(false);
                _boostsButtonParent.SetActive(false);
                _prestigeButtonParent.gameObject.SetActive(false);
                _adBoostButtonParent.SetActive(false);
                break;
            case 2:
                _shopButtonParent.SetActive(false);
                _upgradesButtonParent.SetActive(true);
                _boostsButtonParent.SetActive(false);
                _prestigeButtonParent.gameObject.SetActive(false);
                _adBoostButtonParent.SetActive(false);
                break;
            case 3:
                _shopButtonParent.SetActive(false);
                _upgradesButtonParent.SetActive(true);
                _boostsButtonParent.SetActive(false);
                _prestigeButtonParent.gameObject.SetActive(false);
                // The ad boost button is not shown at once in stage 3; DOVirtual.DelayedCall turns
                // it on 30 seconds later, and until then it keeps the state the previous stage
                // left it in.
                DOVirtual.DelayedCall(30, () => _adBoostButtonParent.SetActive(true));
                break;
            case 4:
                _shopButtonParent.SetActive(true);
                _upgradesButtonParent.SetActive(true);
                _boostsButtonParent.SetActive(true);
                _prestigeButtonParent.gameObject.SetActive(true);
                // Stage 4 shows the prestige button but keeps it non-interactable; only stage 5
                // lets it be pressed.
                _prestigeButtonParent.SetInteractable(false);
                _adBoostButtonParent.SetActive(true);
                break;
            case 5:
                _shopButtonParent.SetActive(true);
                _upgradesButtonParent.SetActive(true);
                _boostsButtonParent.SetActive(true);
                _prestigeButtonParent.gameObject.SetActive(true);
                _prestigeButtonParent.SetInteractable(true);
                _adBoostButtonParent.SetActive(true);
                break;
        }
    }
}
