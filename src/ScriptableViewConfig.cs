/*
 * Pairs a notification duration with links to the sprite and color config assets, so one view
 * config asset reaches both.
 */
using GameKit;
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/View Config")]
public class ScriptableViewConfig : ScriptableObject, IViewConfig
{
    [SerializeField] private float _tierLevelUpgradeNotificationDuration;

    /// <summary>
    /// Typed as concrete asset classes rather than interfaces, since Unity cannot serialize
    /// interface-typed fields for Inspector assignment.
    /// </summary>
    [SerializeField] private ScriptableSpriteConfig _spriteConfig;

    [SerializeField] private ScriptableColorConfig _colorConfig;
    
public float tierLevelUpgradeNotificationDuration => _tierLevelUpgradeNotificationDuration;
    public ScriptableSpriteConfig SpriteConfig => _spriteConfig;
    
    public ScriptableColorConfig colorConfig => _colorConfig;
}
