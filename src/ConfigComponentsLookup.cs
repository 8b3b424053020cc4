/// <summary>
/// Gives each Config component a fixed slot index from 0 to 7, with a name array and a type array
/// ordered by that same index. The entity accessors and the matchers address components only
/// through these constants. The constants and both arrays must therefore stay aligned: entry 3 of
/// each array has to describe the same component as colorConfig = 3.
/// </summary>
public static class ConfigComponentsLookup {

    public const int AppConfig = 0;
    public const int AudioConfig = 1;
    public const int BalancingDataForMachines = 2;
    public const int colorConfig = 3;
    public const int GameConfig = 4;
    public const int ServiceConfig = 5;
    public const int spriteConfig = 6;
    public const int ViewConfig = 7;

    /// <summary>
    /// Equals the count of indices above and the length of both arrays, here 8.
    /// </summary>
    public const int TotalComponents = 8;

    public static readonly string[] componentNames = {
        "AppConfig",
        "AudioConfig",
        "BalancingDataForMachines",
        "colorConfig",
        "GameConfig",
        "ServiceConfig",
        "spriteConfig",
        "ViewConfig"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(AppConfigComponent),
        typeof(AudioConfigComponent),
        typeof(BalancingDataForMachinesComponent),
        typeof(colorConfigComponent),
        typeof(GameConfigComponent),
        typeof(ServiceConfigComponent),
        typeof(spriteConfigComponent),
        typeof(ViewConfigComponent)
    };
}
