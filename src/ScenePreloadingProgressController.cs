using UnityEngine;
using UnityEngine.UI;
using Entitas;

/// <summary>
/// Fills the loading logo with the average progress of every app entity that has a progress value.
/// It registers as an Any progress listener in Awake and recomputes the mean on each change.
/// </summary>
public class ScenePreloadingProgressController : MonoBehaviour, IAnyProgressListener
{
    [SerializeField] private Image _loadingLogo;

    IGroup<AppEntity> _progress;

    private void Awake()
    {
        var context = Contexts.sharedInstance;
        // The group stays live, so entities added later are included in each average.
        _progress = context.app.GetGroup(AppMatcher.Progress);

        var loadingEntity = context.app.CreateEntity();
        loadingEntity.AddAnyProgressListener(this);
    }

    public void OnAnyProgress(AppEntity entity, float value)
    {
        var avg = 0f;
        foreach (var e in _progress)
        {
            avg += e.progress.value;
        }
        // For example, progress values of 0.5 and 1.0 give a fill of 0.75.
        avg /= _progress.count;
        _loadingLogo.fillAmount = avg;
    }
}
