/*
 * Consent popup view: its button sets the app's consent to OptIn, and once the
 * ContinueWithGdprConsent event fires, it flags its linked game entity destroyed. The app-context
 * listener entity is created in Awake and destroyed together with the view.
 */
using UnityEngine;
using UnityEngine.UI;
 
public class GdprPopup : UnityView, IAnyContinueWithGdprConsentListener
{
    public Button optInButton;
    
    private AppEntity _appListener;
    
    void Awake()
    {
        // The listener entity is kept so OnDestroyed can remove it and no more callbacks arrive.
        _appListener = Contexts.sharedInstance.app.CreateEntity();
        _appListener.AddAnyContinueWithGdprConsentListener(this);
    }
    
    void OnEnable()
    {
        // Adding the click handler on enable and removing it on disable keeps one handler per
        // enabled period.
        optInButton.onClick.AddListener(optIn);
    }
    
    void OnDisable()
    {
        optInButton.onClick.RemoveListener(optIn);
    }
    
    private static void optIn()
    {
        Contexts.sharedInstance.app.ReplaceGdpr(GdprConsent.OptIn);
    }
    
    public void OnAnyContinueWithGdprConsent(AppEntity entity, bool value)
    {
        // Runs for either consent value, so the popup closes whether the user continues with or
        // without consent.
        _linkedEntity.isDestroyed = true;
    }
    
    public override void OnDestroyed(GameEntity entity)
    {
        _appListener.Destroy();
        base.OnDestroyed(entity);
    }
}
