/*
 * Shop button styled from the view config. A click raises the unique open-shop flag and sets the
 * shop type to Boosts. Because the button also listens for any shop-type change, a change from
 * this button or from elsewhere opens the shop panel.
 */
using UnityEngine;

public class ShopPanelButton : BevelButton, IAnyOpenShopTypeListener
{
    [SerializeField]
    ShopPanelView _shopPanel;
    
    [SerializeField]
    Color _activeColor;

    [SerializeField]
    private Sprite _buttonSprite;

    public void Start()
    {
        Contexts contexts = Contexts.sharedInstance;
        IViewConfig config = contexts.config.view;
        Setup(config.colorConfig, config.SpriteConfig);
        
        SetInteractable(true);
        AddOnClickListener(() =>
        {
            // Setting the flag first creates the unique entity, so openShopEntity exists when its
            // type is replaced next.
            Contexts.sharedInstance.game.isOpenShop = true;
            Contexts.sharedInstance.game.openShopEntity.ReplaceOpenShopType(ShopType.Boosts);
        });

        contexts.game.CreateEntity().AddAnyOpenShopTypeListener(this);
    }

    public void Setup(IColorConfig colorConfig, ISpriteConfig spriteConfig)
    {
        SetupColors(_activeColor, colorConfig.buyButtonInactive);
        SetupSprites(_buttonSprite);
    }

    public void OnAnyOpenShopType(GameEntity entity, ShopType value)
    {
        _shopPanel.gameObject.SetActive(true);
    }
}
