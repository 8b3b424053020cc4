/*
 * Marks component classes as belonging to the Entitas context named Config.
 */
using Entitas.CodeGeneration.Attributes;

public sealed class ConfigAttribute : ContextAttribute {

    public ConfigAttribute() : base("Config") {
    }
}
