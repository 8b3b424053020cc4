/*
 * A serializable config entry that links an item type to its sprite, color and name.
 */
using System;
using UnityEngine;

[Serializable]
public class ItemSprite {
    public ItemType ItemType;
    public Sprite Sprite;
    public Color Color;
    public string Name;
}
