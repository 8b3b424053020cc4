/*
 * Serializable pair of a sprite and a color, editable in the inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class SpriteWithColor
{
    public Sprite Sprite;
    public Color Color;
}
