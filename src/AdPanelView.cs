/*
 * Panel that offers the ad boost either through a rewarded video or for premium money. OnEnable
 * wires both buttons and creates a game listener entity that carries the premium cost and the
 * upgradable state. It also creates an app entity that listens for rewarded-video availability,
 * and OnDisable destroys both entities. A successful video or a premium purchase creates an
 * ActivateAdBoost input of 7200 seconds. The premium route also creates a BoughtWithPremiumMoney
 * input with the configured cost.
 */
using System;
using TMPro;
using UnityEngine;
using Random = UnityEngine.Random;

public class AdPanelView : PanelView, IPremiumCostListener, IPremiumUpgradableListener, IAnyRewardedVideoIsAvailableListener
{
    [SerializeField]
    private WatchAdButton _adButton;

    [SerializeField]
    private TextMeshProUGUI _adButtonMultiplierText;

    [SerializeField]
    private PremiumBuyButton _buyWithPremiumMoneyButton;
    
    private GameEntity _gameListenerEntity;
    private AppEntity _appListener;

    private Contexts _contexts;
    
    public override void OnEnable()
    {
        base.OnEnable();
        _contexts = Contexts.sharedInstance;
        _gameListenerEntity = _contexts.game.CreateEntity();
        
        _adButtonMultiplierText.text = _contexts.config.game.AdBoostMultiplier + "x Boost";

        // Listeners are cleared first because OnEnable runs on every enable, and otherwise the
        // click handlers would pile up.
        _buyWithPremiumMoneyButton.RemoveAllOnClickListeners();
        _buyWithPremiumMoneyButton.Setup(_contexts.config.view.colorConfig, _contexts.config.view.SpriteConfig);
        _adButton.RemoveAllOnClickListeners();
        _adButton.Setup(_contexts.config.view.colorConfig, _contexts.config.view.SpriteConfig);
        
        _adButton.AddOnClickListener(StartRewardedVideo);
        _buyWithPremiumMoneyButton.AddOnClickListener(BuyWithPremiumMoney);
        
        _gameListenerEntity.AddPremiumCostListener(this);
        _gameListenerEntity.AddPremiumCost(_contexts.config.game.AdBoostPremiumCost);
        _gameListenerEntity.AddPremiumUpgradableListener(this);
        // Starts false, which OnPremiumUpgradable turns into a disabled buy button until a later
        // value enables it.
        _gameListenerEntity.AddPremiumUpgradable(false);
        
        // Sets the starting state directly, since the Any listener added below reports only
        // changes made after it is registered.
        _adButton.SetInteractable(_contexts.app.rewardedVideoIsAvailable.Value);

        _appListener = _contexts.app.CreateEntity();
        _appListener.AddAnyRewardedVideoIsAvailableListener(this);
    }

    private void BuyWithPremiumMoney()
    {
        // The purchase input and the reward input are created together; AdBoostPremiumSystem takes
        // the cost and AdBoostActivationSystem adds the time.
        _contexts.input.CreateEntity().AddBoughtWithPremiumMoney(_contexts.config.game.AdBoostPremiumCost);
        InitializeReward();
    }

    private void StartRewardedVideo()
    {
        AdService.Instance.ShowRewardedVideo("2xBoost", OnRewardedVideo, OnRewardedVideoNotAvailable, OnRewardedVideoFailed);
    }

    private void OnRewardedVideo(bool success)
    {
        Debug.Log("Rewarded Video Complete!");
        // Only a successful result grants the reward. The not-available and failed callbacks only
        // log.
        if (success)
        {
            InitializeReward();
        }
    }

    private void OnDisable()
    {
        // Destroying both listener entities stops events reaching this panel while it is hidden,
        // and OnEnable creates new ones.
        _gameListenerEntity.Destroy();
        _appListener.Destroy();
    }

    private void OnRewardedVideoNotAvailable()
    {
        Debug.Log("Rewarded Video Not Available!");
    }

    private void OnRewardedVideoFailed()
    {
        Debug.Log("Rewarded Video Failed!");
    }

    private void InitializeReward()
    {
        // 2 * 3600 = 7200 seconds, which is two hours added per reward.
        Contexts.sharedInstance.input.CreateEntity().AddActivateAdBoost(2 * 3600d);
    }

    public void OnPremiumCost(GameEntity entity, ClampedDouble value)
    {
        _buyWithPremiumMoneyButton.SetCost(value);
    }

    public void OnPremiumUpgradable(GameEntity entity, bool value)
    {
        _buyWithPremiumMoneyButton.SetInteractable(value);
    }

    public void OnAnyRewardedVideoIsAvailable(AppEntity entity, bool value)
    {
        _adButton.SetInteractable(value);
    }
}
