/*
 * Opens the store page for this app, built from the running app's identifier.
 */
using UnityEngine;

public static class AppRating
{
    public static void Open()
    {
        Application.OpenURL("market://details?id=" + Application.identifier);
    }
}
