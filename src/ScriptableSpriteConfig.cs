/*
 * Holds button, item and video sprites in a Unity asset and exposes them read-only to the sprite
 * config interface.
 */
using GameKit;
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Sprite Config")]
public class ScriptableSpriteConfig : ScriptableObject, ISpriteConfig
{
    [SerializeField] private Sprite _buttonActive;
    /// <summary>
    /// Renaming this serialized field would drop its saved Inspector value unless
    /// FormerlySerializedAs is added.
    /// </summary>
    [SerializeField] private Sprite _buttomInactive;
    [SerializeField] private ItemSprite[] _itemSprites;

    [SerializeField] private Sprite _video;
    [SerializeField] private Sprite _freeVideo;

    public Sprite buttonActive => _buttonActive;

    public Sprite buttomInactive => _buttomInactive;

    public ItemSprite[] itemSprites => _itemSprites;

    public Sprite Video => _video;
    public Sprite FreeVideo => _freeVideo;
}
