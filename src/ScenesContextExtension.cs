/*
 * Starts an asynchronous Unity scene load and records it on a new app entity, together with the
 * build index, a progress value starting at 0, and the load operation.
 */
using UnityEngine.SceneManagement;

public static class ScenesContextExtension
{
    public static AppEntity LoadSceneAsync(this AppContext context, int sceneBuildIndex, LoadSceneMode loadSceneMode)
    {
        var entity = context.CreateEntity();
        entity.AddSceneBuildIndex(sceneBuildIndex);
        entity.AddProgress(0.0f);
        // The load begins as soon as this call runs, not when a system later processes the entity.
        entity.AddAsyncOperation(SceneManager.LoadSceneAsync(sceneBuildIndex, loadSceneMode));
        return entity;
    }
}
