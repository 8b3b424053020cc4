/*
 * Shows the remaining ad-boost time as text and as a fill bar, refreshed once per second by a
 * coroutine. Awake registers this view on a new game entity as a listener for the AdBoost flag
 * being added and removed. Adding starts the Clock coroutine; removal writes zero to the text and
 * stops all coroutines. OnEnable starts the clock again if a boost is already running, since Unity
 * stops coroutines when the object is disabled.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class AdBoostClockView : MonoBehaviour, IAnyAdBoostListener, IAnyAdBoostRemovedListener
{
    [SerializeField]
    private TextMeshProUGUI _timerText;
    [SerializeField]
    private Image _progressBar;

    private Contexts _contexts;

    private void Awake()
    {
        _contexts = Contexts.sharedInstance;
        
        var entity = _contexts.game.CreateEntity();
        entity.AddAnyAdBoostListener(this);
        entity.AddAnyAdBoostRemovedListener(this);

        if (_progressBar != null)
        {
            _progressBar.fillAmount = 0;
        }
    }

    private void OnEnable()
    {
        if (_contexts.game.isAdBoost)
        {
            OnAnyAdBoost(_contexts.game.adBoostEntity);
        }
        else if (_progressBar != null)
        {
            _progressBar.fillAmount = 0;
        }
    }

    private IEnumerator Clock()
    {
        // Loops only while the flag and its timer both exist, so the coroutine ends on its own
        // once either is gone.
        while (_contexts.game.isAdBoost && _contexts.game.adBoostEntity.hasTimer)
        {
            var timeLeft = (long) (_contexts.game.adBoostEntity.timer.value - System.DateTime.UtcNow).TotalSeconds;
            if (_timerText != null)
            {
                _timerText.text = timeLeft.FormatTimeFromSeconds();
            }

            if (_progressBar != null)
            {
                // Fill is remaining time over the maximum length, e.g. 7200 s left with
                // MaxAdBoostHours 4 gives 7200/14400 = 0.5.
                _progressBar.fillAmount = timeLeft / (_contexts.config.game.MaxAdBoostHours * 3600f);
            }
            
            yield return new WaitForSeconds(1);
        }
    }

    public void OnAnyAdBoost(GameEntity entity)
    {
        StartCoroutine(Clock());
    }

    public void OnAnyAdBoostRemoved(GameEntity entity)
    {
        if (_timerText != null)
        {
            _timerText.text = 0L.FormatTimeFromSeconds();
        }
        
        StopAllCoroutines();
    }
}
