/*
 * Drives a button that offers an upgrade in exchange for a rewarded video. Setup stores the reward
 * action and sends each click to AdService. Every outcome clears the AdUpgrade flag on all
 * entities, and the reward action runs first only when the reward was earned. Each frame, Update
 * shows the time left on the expiration entity's timer, and it clears the flags once the
 * expiration flag or its timer is gone.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class AdUpgradeButton : MonoBehaviour
{
    private Action _rewardAction;
    
    [SerializeField] private Button _button;
    [SerializeField] private TextMeshProUGUI _remainingTime;
    
    private Contexts _contexts;

    protected virtual void Awake()
    {
        _contexts = Contexts.sharedInstance;
    }

    public void Setup(Action rewardAction)
    {
        _rewardAction = rewardAction;
        _button.onClick.AddListener(StartRewardedVideo);
    }
    
    private void StartRewardedVideo()
    {
        AdService.Instance.ShowRewardedVideo("AdUpgrade",OnRewardedVideo, OnRewardedVideoNotAvailable, OnRewardedVideoFailed);
    }

    private void OnRewardedVideo(bool success)
    {
        if (success)
        {
            // Runs only when the provider reported an earned reward; a closed-early video arrives
            // here with false and only clears the flags.
            _rewardAction();
            DestroySafe();
        }
        else
        {
            DestroySafe();
        }
    }

    private void Update()
    {
        if (!_contexts.game.isAdUpgradeExpiration || !_contexts.game.adUpgradeExpirationEntity.hasTimer)
        {
            DestroySafe();
            // Disabling the component stops further Update calls, so the flags are cleared once
            // here.
            enabled = false;
            return;
        }

        // The timer holds a UTC end time set by AdUpgradeButtonExpirationSystem, so the difference
        // is the time left.
        TimeSpan remaining = _contexts.game.adUpgradeExpirationEntity.timer.value - DateTime.UtcNow;
        // The cast truncates, so 90.7 seconds left displays as 90.
        _remainingTime.text = TimeFormatExtensions.FormatTimeFromSeconds((long)remaining.TotalSeconds);
    }

    private void OnRewardedVideoNotAvailable()
    {
        DestroySafe();
    }

    private void OnRewardedVideoFailed()
    {
        DestroySafe();
    }

    public void DestroySafe()
    {
        // The group is copied to an array first because clearing isAdUpgrade removes each entity
        // from that same group during the loop.
        GameEntity[] entities = Contexts.sharedInstance.game.GetGroup(GameMatcher.AdUpgrade).AsEnumerable().ToArray();
        foreach (GameEntity gameEntity in entities)
        {
            gameEntity.isAdUpgrade = false;
        }
    }
}
