/*
 * Groups the scene systems; they run in the order added: preload, async load, then all-preloaded
 * detection.
 */
using Entitas;
 
public sealed class SceneFeature : Feature
{
    public SceneFeature(Contexts contexts)
    {
        Add(new PreloadScenesFromBuildSettingsSystem(contexts));
        Add(new LoadSceneAsyncSystem(contexts));
        Add(new AllScenesPreloadedSystem(contexts));
    }
}
