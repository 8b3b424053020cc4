/*
 * Shop shortcut button: Setup makes a click open the given shop type, and SetShopLink toggles the
 * button's interactivity and its visual together.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopLinkDisplayView : MonoBehaviour
{
    [SerializeField] private GameObject _shopButtonVisual;
    [SerializeField] private Button _shopLinkButton;

    public void Setup(ShopType shopType)
    {
        // Each Setup call adds another click listener, so it should run once per view.
        _shopLinkButton.onClick.AddListener(() =>
        {
            Contexts.sharedInstance.game.isOpenShop = true;
            Contexts.sharedInstance.game.openShopEntity.ReplaceOpenShopType(shopType);
        });
    }

    public void SetShopLink(bool isActive)
    {
        _shopLinkButton.interactable = isActive;
        _shopButtonVisual.SetActive(isActive);
    }
}
