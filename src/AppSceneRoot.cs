/*
 * Scene-root component that shows a GDPR popup at start when the detected country requires consent
 * and the stored choice is not opt-in. It deactivates its own GameObject once the app reports that
 * it is initialized.
 */
using UnityEngine;

public class AppSceneRoot : MonoBehaviour, IAnyAppInitializedListener
{
    void Awake()
    {
        // The listener is registered in Awake so it is in place before the initialized flag can be
        // added.
        Contexts.sharedInstance.app.CreateEntity().AddAnyAppInitializedListener(this);
    }

    void Start()
    {
        var contexts = Contexts.sharedInstance;
        var localeService = new LocaleService();
        var countryCode = localeService.CountryCode();
        if (localeService.NeedsGDPRConsent(countryCode))
        {
            if (contexts.app.gdpr.value != GdprConsent.OptIn)
            {
                var gdprPopup = contexts.game.CreateEntity();
                gdprPopup.AddAsset("GdprPopup");
                // The popup is parented under the view of the app canvas entity that AppController
                // creates.
                gdprPopup.AddParent(contexts.game.appCanvasEntity.view.value);
            }
        }
    }

    public void OnAnyAppInitialized(AppEntity entity)
    {
        gameObject.SetActive(false);
    }
}
