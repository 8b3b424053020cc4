/*
 * Base for closable pop-up panels. Enabling a panel plays a click sound and a quick 1.1× scale
 * bounce. The close button or Escape plays the same sound and deactivates the panel. Subclasses
 * that override Start must call base.Start, or the close button is not wired.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

public abstract class PanelView : MonoBehaviour
{
    [SerializeField]
    private Button _closeButton;

    protected virtual void Start()
    {
        _closeButton.onClick.AddListener(ClosePanel);
    }

    protected virtual void ClosePanel()
    {
        Contexts.sharedInstance.game.CreateEntity().AddSoundEffect("ButtonClick");

        gameObject.SetActive(false);
    }

    private void Update()
    {
        // Update only runs while the panel is active, so Escape closes only a visible panel.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ClosePanel();
        }
    }

    public virtual void OnEnable()
    {
        // Killing running tweens first stops a bounce left over from an earlier enable from
        // fighting the new one.
        transform.DOKill();
        transform.DOScale(Vector3.one * 1.1f, 0.1f).OnComplete(() =>
        {
            transform.DOScale(Vector3.one, 0.1f);
        });
        Contexts.sharedInstance.game.CreateEntity().AddSoundEffect("ButtonClick");
    }

    public void CloseButtonInteractable(bool interactable)
    {
        // Hides the whole close-button object rather than toggling Button.interactable.
        _closeButton.gameObject.SetActive(interactable);
    }
}
