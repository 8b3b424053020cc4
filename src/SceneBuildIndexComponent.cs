/*
 * Build index of the scene an app entity loads, set by LoadSceneAsync.
 */
using Entitas;

[App]
public sealed class SceneBuildIndexComponent : IComponent
{
    public int value;
}
