/// <summary>
/// Tracking event names as lowercase snake_case string constants, grouped into session, tutorial,
/// rating, gameplay stats and ad outcomes.
/// </summary>
public static class TrackingEvents
{
    public const string SESSION_START = "session_start";
    public const string SESSION_END = "session_end";
    public const string RESTART = "restart";

    public const string TUTORIAL_COMPLETE = "tutorial_complete";

    public const string RATE = "rate";
    public const string X_PROMO = "xpromo";

    public const string THEME = "theme";
    public const string DURATION = "duration";
    public const string SCORE = "score";
    public const string XP_LEVEL = "xp_level";

    /// <summary>
    /// Each ad kind has one name for being shown and another for failing to show.
    /// </summary>
    public const string INTERSTITIAL_SHOW = "interstitial_show";
    public const string INTERSTITIAL_FAIL = "interstitial_fail";

    public const string REWARDED_VIDEO_SHOW = "rewarded_video_show";
    public const string REWARDED_VIDEO_FAIL = "rewarded_video_fail";
}
