/*
 * A BevelButton for spawning that exposes sprite and color setup as public calls; SetInteractable
 * only forwards to the base class.
 */
using UnityEngine;

public class SpawnButton : BevelButton
{
    public void Setup(ISpriteConfig spriteConfig)
    {
        SetupSprites(spriteConfig);
    }

    public void SetColors(Color activeColor, Color inactiveColor)
    {
        SetupColors(activeColor, inactiveColor);
    }

    public override void SetInteractable(bool isInteractable)
    {
        base.SetInteractable(isInteractable);
    }
}
