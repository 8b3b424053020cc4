/*
 * SimpleButton that, once Start has added its listener, plays a click sound and activates the
 * serialized panel on each click.
 */
using UnityEngine;

public class SettingsButton : SimpleButton
{
    [SerializeField]
    Transform _panelTransform;
    
    public void Start()
    {
        AddOnClickListener(OpenSettingsPanel);
    }

    void OpenSettingsPanel()
    {
        Contexts.sharedInstance.game.CreateEntity().AddSoundEffect("ButtonClick");
        
        _panelTransform.gameObject.SetActive(true);
    }
}
