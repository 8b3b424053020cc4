/*
 * Fortune wheel panel. On Awake it fills each wheel slot with a view for the configured reward at
 * the same index, and the spin button plays a rewarded video. A successful video locks the buttons
 * and posts a spin input after 0.5 s. The chosen index returns through the FortuneWheelReward
 * event, which spins the wheel to that slot. When the spin completes, it grants the reward and
 * unlocks the buttons. Any other video outcome shows the no-ads panel. Jackpot changes animate the
 * jackpot label.
 */
using System;
using DG.Tweening;
using Game.Features.Common;
using TMPro;
using UnityEngine;
using Random = UnityEngine.Random;

public class FortuneWheelPanelView : PanelView, IAnyRewardedVideoIsAvailableListener, IAnyFortuneWheelRewardListener, IAnyJackpotListener
{
    [SerializeField] private WatchAdButton _spinButton = default;
    [SerializeField] private RectTransform _wheelTransform = default;

    private int _idleCashMultiplier;
    private AppEntity _appListener;
    private GameEntity _gameListener;
    private Contexts _contexts;
    
    [SerializeField] private RectTransform[] _slots = default;
    [SerializeField] private FortuneWheelAdBoostRewardView _adBoostRewardPrefab = default;
    [SerializeField] private FortuneWheelPremiumCurrencyRewardView _premiumCurrencyRewardPrefab = default;
    [SerializeField] private FortuneWheelAdJackpotRewardView _jackpotRewardPrefab = default;
    [SerializeField] private FortuneWheelTimeWarpReward _timeWarpRewardPrefab = default;
    [SerializeField] private TextMeshProUGUI _jackpotText = default;
    
    /// <summary>
    /// Last jackpot value shown, used as the start of the count-up animation.
    /// </summary>
    private ClampedDouble _oldJackPot;

    /// <summary>
    /// Holds the latest spin; while it plays, ad-availability changes leave the spin button alone.
    /// </summary>
    private Sequence _sequence;
    
    private void Awake()
    {
        _contexts = Contexts.sharedInstance;
        // Slot i shows reward i, so _slots needs at least as many entries as the reward array, or
        // indexing throws IndexOutOfRangeException.
        for (var i = 0; i < _contexts.config.game.FortuneWheelRewards.Length; i++)
        {
            var reward = _contexts.config.game.FortuneWheelRewards[i];
            switch (reward.RewardType)
            {
                case FortuneWheelRewardType.PremiumCurrency:
                    var premiumView =
                        Instantiate(_premiumCurrencyRewardPrefab, _slots[i]);
                    premiumView.Setup(new ClampedDouble(reward.Value));
                    break;
                case FortuneWheelRewardType.AdBoost:
                    var adBoostView =
                        Instantiate(_adBoostRewardPrefab, _slots[i]);
                    adBoostView.Setup(reward.Value);
                    break;
                case FortuneWheelRewardType.TimeWarp:
                    var timeWarp = Instantiate(_timeWarpRewardPrefab, _slots[i]);
                    timeWarp.Setup(reward.Value);
                    break;
                case FortuneWheelRewardType.Jackpot:
                    Instantiate(_jackpotRewardPrefab, _slots[i]);
                    break;
                default:
                    // An unknown reward type throws, and the remaining slots are not built.
                    throw new ArgumentOutOfRangeException();
            }
        }

        _spinButton.Setup(_contexts.config.view.colorConfig, _contexts.config.view.SpriteConfig);
        _spinButton.AddOnClickListener(StartRewardedVideo);
    }

    public override void OnEnable()
    {
        // Each enable creates fresh listener entities, and OnDisable disposes of them.
        _appListener = _contexts.app.CreateEntity();
        _appListener.AddAnyRewardedVideoIsAvailableListener(this);
        _gameListener = _contexts.game.CreateEntity();
        _gameListener.AddAnyFortuneWheelRewardListener(this);
        _gameListener.AddAnyJackpotListener(this);
        // Seeds the button from the current availability, because the listener only reports later
        // updates.
        _spinButton.SetInteractable(_contexts.app.rewardedVideoIsAvailable.Value);
        // Syncs the cache with the label so the next increase counts up from the value shown.
        _oldJackPot = _contexts.game.jackpot.Value;
        _jackpotText.text = _contexts.game.jackpot.Value.FormatPremiumMoney();
        base.OnEnable();
    }

    private void StartRewardedVideo()
    {
        AdService.Instance.ShowRewardedVideo("FortuneWheel", OnRewardedVideo,
            OnRewardedVideoNotAvailable, OnRewardedVideoFailed);
    }

    private void OnRewardedVideo(bool success)
    {
        if (success)
        {
            // Both buttons stay locked until the spin sequence's OnComplete unlocks them.
            _spinButton.SetInteractableIgnoringNoAds(false);
            CloseButtonInteractable(false);
            DOVirtual.DelayedCall(0.5f, InitializeReward);
        }
        else
        {
            var noAds = _contexts.game.CreateEntity();
            noAds.AddAsset("NoAdsPanel");
            noAds.AddParent(_contexts.game.panelParentEntity.view.value);
        }
    }

    private void OnRewardedVideoNotAvailable()
    {
        GameEntity noAds = _contexts.game.CreateEntity();
        noAds.AddAsset("NoAdsPanel");
        noAds.AddParent(_contexts.game.panelParentEntity.view.value);
    }

    private void OnRewardedVideoFailed()
    {
        GameEntity noAds = _contexts.game.CreateEntity();
        noAds.AddAsset("NoAdsPanel");
        noAds.AddParent(_contexts.game.panelParentEntity.view.value);
    }

    private void InitializeReward()
    {
        _contexts.input.CreateEntity().isFortuneWheelSpin = true;
    }

    public void OnAnyRewardedVideoIsAvailable(AppEntity entity, bool value)
    {
        // During a spin the button must stay disabled, so the availability update is ignored.
        if (_sequence == null || !_sequence.IsPlaying())
        {
            _spinButton.SetInteractable(value);
        }
    }

    private void OnDisable()
    {
        _gameListener.isDestroyed = true;
        _appListener.Destroy();
    }

    public void OnAnyFortuneWheelReward(GameEntity entity, int value)
    {
        // Wind-up: the wheel turns 30° forward from its current angle, then goes to a full turn
        // back with an ease-in.
        _sequence = DOTween.Sequence();
        _sequence.Append(_wheelTransform.DOLocalRotate(_wheelTransform.localRotation.eulerAngles + Vector3.forward * 30, .5f, RotateMode.FastBeyond360));
        _sequence.Append(_wheelTransform.DOLocalRotate(Vector3.back * 360, .3f, RotateMode.FastBeyond360).SetEase(Ease.InExpo));
        // The target is an absolute local angle: six turns plus 45° per index, minus 22.5°, with
        // integer jitter from -7 to 7°. For example, value 2 gives 2227.5 ± 7°. Because the angle
        // is absolute, earlier spins do not shift the result.
        _sequence.Append(_wheelTransform.DOLocalRotate(Vector3.back * (360 * 6 + 45*value - 22.5f + Random.Range(-7, 8)), 6f, RotateMode.FastBeyond360).SetEase(Ease.OutQuint));
                
        // The reward entry is read now, so OnComplete grants the entry for this index.
        var reward = _contexts.config.game.FortuneWheelRewards[value];
        _sequence.OnComplete(() =>
        {
            switch (reward.RewardType)
            {
                case FortuneWheelRewardType.PremiumCurrency:
                    // Premium wins are added to the jackpot. The currency-reward entity has amount
                    // 0 and starts at the winning slot's position.
                    _contexts.game.CreateEntity().AddAddToJackpot(new ClampedDouble(reward.Value));
                    var wonCurrency = _contexts.game.CreateEntity();
                    wonCurrency.AddCurrencyReward(CurrencyType.JackPot, new ClampedDouble(0d));
                    wonCurrency.AddPosition(_slots[value].transform.position);
                    break;
                case FortuneWheelRewardType.AdBoost:
                    _contexts.input.CreateEntity().AddActivateAdBoost(reward.Value);
                    break;
                case FortuneWheelRewardType.TimeWarp:
                    // Configured hours become seconds; for example, 1 gives 3600.
                    _contexts.input.CreateEntity().AddTimeWarpBuyInput(reward.Value * 3600, new ClampedDouble(0d));
                    break;
                case FortuneWheelRewardType.Jackpot:
                    _contexts.game.CreateEntity().isWinJackpot = true;
                    var jackpotWonCurrency = _contexts.game.CreateEntity();
                    // Reads the jackpot value when the spin completes, not when it starts.
                    jackpotWonCurrency.AddCurrencyReward(CurrencyType.PremiumMoney, _contexts.game.jackpot.Value);
                    jackpotWonCurrency.AddPosition(_jackpotText.transform.position);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            
            _spinButton.SetInteractable(true);
            CloseButtonInteractable(true);
        });
        // The needed reward is already captured, so the event entity can be flagged destroyed
        // before the spin ends.
        entity.isDestroyed = true;
    }

    public void OnAnyJackpot(GameEntity entity, ClampedDouble Value)
    {
        _jackpotText.transform.DOKill();
        // Only increases animate. After 0.4 s the text counts from the old value to the new one
        // over 0.8 s, and the cache updates at the end. Equal or lower values are shown at once.
        if (Value > _oldJackPot)
        {
            DOVirtual.DelayedCall(0.4f, () =>
            {
                DOVirtual.Float(0, 1, 0.8f, (t) =>
                {
                    // t runs 0 to 1, so the label moves from the cached value to the new one.
                    _jackpotText.text = NumberExtensions.Lerp(_oldJackPot, Value, t).FormatPremiumMoney();
                }).OnComplete(() =>
                {
                    _oldJackPot = Value;
                });
            });
        }
        else
        {
            _oldJackPot = Value;
            _jackpotText.text = Value.FormatPremiumMoney();
        }
    }
}
