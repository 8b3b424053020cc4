/*
 * One flying reward icon. Setup sets its sprite and tint. FadeOut plays a coin sound while
 * doubling the scale and fading the image to transparent over 0.2 s. CurrencyRewardView destroys
 * the object afterwards.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class RewardParticle : MonoBehaviour
{
    [SerializeField]
    private Image _image;

    public void Setup(CurrencyType currencyType, Sprite sprite, Color color)
    {
        _image.sprite = sprite;
        _image.color = color;
    }

    public void FadeOut()
    {
        Contexts.sharedInstance.game.CreateEntity().AddSoundEffect("Coin");
        
        transform.DOScale(Vector3.one * 2, 0.2f);
        _image.DOFade(0, 0.2f);
    }
}
