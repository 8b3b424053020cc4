/*
 * A standalone rate button: a click sends the Rate input to the rate-us flow and opens the store
 * page.
 */
using UnityEngine;
using UnityEngine.UI;

public class RateUsButtonView : MonoBehaviour
{
    [SerializeField]
    Button _button;

    void Awake()
    {
        _button.onClick.AddListener(OnClick);
    }

    void OnClick()
    {
        Contexts.sharedInstance.input.SetRateUs(RateUsType.Rate);
        AppRating.Open();
    }
}
