/*
 * Returns a copy of a Color with one channel (red, green, blue or alpha) replaced, leaving the
 * caller's struct unchanged; for example, c.SetA(0.5f) gives c at half opacity.
 */
using UnityEngine;

public static class ColorExtensions
{
    public static Color SetR(this Color c, float r)
    {
        return new Color(r, c.g, c.b, c.a);
    }

    public static Color SetG(this Color c, float g)
    {
        return new Color(c.r, g, c.b, c.a);
    }

    public static Color SetB(this Color c, float b)
    {
        return new Color(c.r, c.g, b, c.a);
    }

    public static Color SetA(this Color c, float a)
    {
        return new Color(c.r, c.g, c.b, a);
    }
}
