/*
 * Component holding a single string value for an entity's asset.
 */
using Entitas;

public sealed class AssetComponent : IComponent {
    public string value;
}
