/*
 * Button that asks the IAP service to restore purchases; the click listener is attached once in
 * Awake.
 */
using UnityEngine;
using UnityEngine.UI;

public class RestorePurchaseButtonView : MonoBehaviour
{
    [SerializeField] private Button _button;

    private void Awake()
    {
        _button.onClick.AddListener(OnClick);
    }

    private void OnClick()
    {
        IAPService.Instance.RestorePurchases();
    }
}
