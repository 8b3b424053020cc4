using UnityEngine;

/// <summary>
/// Opens the store page of this app by bundle identifier.
/// </summary>
public static class AppRating
{
    public static void Open()
    {
        // The market scheme only resolves where a store app handles it.
        string url = "market://details?id=" + Application.identifier;
        Application.OpenURL(url);
    }
}
