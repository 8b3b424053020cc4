/*
 * Button that opens the prestige panel. A click sets the unique panel-open flag, and the flag's
 * added and removed events show and hide the panel object, so anything else that sets or clears
 * the flag toggles the panel too.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PrestigePanelButton : BevelButton , IAnyPrestigePanelOpenListener, IAnyPrestigePanelOpenRemovedListener
{
    [SerializeField] private Transform _panelTransform;
    [SerializeField] private Color _activeColor;
    [SerializeField] private Color _inactiveColor;
    [SerializeField] private TextMeshProUGUI[] _texts;
    [SerializeField] private Image[] _images;
    [SerializeField] private Sprite _buttonSprite;

    private Contexts _contexts;

    public void Start()
    {
        _contexts = Contexts.sharedInstance;
        var viewConfig = _contexts.config.view;

        var listenerEntity = _contexts.game.CreateEntity();
        // One entity carries both listeners, so the panel follows the flag in both directions.
        listenerEntity.AddAnyPrestigePanelOpenListener(this);
        listenerEntity.AddAnyPrestigePanelOpenRemovedListener(this);

        Setup(viewConfig.colorConfig, viewConfig.SpriteConfig);
        SetInteractable(true);

        AddOnClickListener
        (
            () => { _contexts.game.isPrestigePanelOpen = true; }
        );
    }

    public void Setup(IColorConfig colorConfig, ISpriteConfig spriteConfig)
    {
        // Uses its own serialized colors and sprite; the config arguments are not used.
        SetupColors(_activeColor, _inactiveColor);
        SetupSprites(_buttonSprite);
    }
    
    public override void SetInteractable(bool isInteractable)
    {
        base.SetInteractable(isInteractable);
        // Texts and images are tinted to match the state, so they grey out together with the
        // button.
        foreach (var text in _texts)
        {
            text.color = isInteractable ? _activeColor : _inactiveColor;
        }

        foreach (var image in _images)
        {
            image.color = isInteractable ? _activeColor : _inactiveColor;
        }
    }

    public void OnAnyPrestigePanelOpen(GameEntity entity)
    {
        _panelTransform.gameObject.SetActive(true);
    }

    public void OnAnyPrestigePanelOpenRemoved(GameEntity entity)
    {
        _panelTransform.gameObject.SetActive(false);
    }
}
