/// <summary>
/// Stored in PlayerPrefs as an int; RequiresUserInput must stay 0, the value of a missing key.
/// </summary>
public enum GdprConsent
{
    RequiresUserInput = 0,
    NotRequired,
    OptIn,
    OptOut
}
