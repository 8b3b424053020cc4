/*
 * Styles a bevel button from the shared view config and makes each click show the assigned panel
 * object. Start is virtual, so a subclass runs this setup through base.Start before its own work.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelButton : BevelButton {
    [SerializeField] Transform _panelTransform;
    [SerializeField] Color _activeColor;
    [SerializeField] Sprite _buttonSprite;

    public virtual void Start() {
        Contexts contexts = Contexts.sharedInstance;
        IViewConfig viewConfig = contexts.config.view;
        
        Setup(viewConfig.colorConfig, viewConfig.SpriteConfig);
        
        SetInteractable(true);
        
        // The listener only shows the panel and never hides it.
        AddOnClickListener(() => {
            _panelTransform.gameObject.SetActive(true);
        });
    }
    
    public void Setup(IColorConfig colorConfig, ISpriteConfig spriteConfig) {
        // The active color comes from the inspector and the inactive color comes from the color
        // config.
        SetupColors(_activeColor, colorConfig.buyButtonInactive);
        
        SetupSprites(_buttonSprite);
    }
}
