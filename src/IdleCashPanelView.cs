/*
 * Runs the idle cash panel: it shows the earned amount and offers three ways to collect it:
 * plainly, after a rewarded video, or by paying premium money for a configured multiplier. Link
 * wires buttons and listeners on the linked game entity, the app context and the gameState
 * context, then calls OnIdleCash. OnIdleCash shows the amount at once when the game's FromPause
 * flag is true, and otherwise plays an entrance sequence that counts the amount up. Every
 * collection path ends in CollectAndCloseInternal. It writes the multiplied amount to the input
 * context's IdleCashCollected, fades the panel and marks the linked entity destroyed.
 */
using System.Collections.Generic;
using DG.Tweening;
using Game.Features.Common;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class IdleCashPanelView : UnityView, IIdleCashListener, IAnyRewardedVideoIsAvailableListener, IAnyPremiumMoneyListener, IIdleTimeListener
{
    [Header("Animation")]
    [SerializeField] private float _headerTextShowDuration = .75f;
    [SerializeField] private float _cashTextShowDuration = .75f;
    [SerializeField] private float _cashCountDuration = 1.75f;
    [SerializeField] private float _cashCountScale = .2f;
    /// <summary>
    /// The count pulse is 1 + scale * (-cos(2π·f·val)/2 + 0.5), so with defaults it swings between
    /// 1 and 1.2, peaking whenever f·val is a half-integer.
    /// </summary>
    [SerializeField] private int _cashCountScaleFrequency = 5;

    [SerializeField] private float _buttonsShowDelay = .35f;
    [SerializeField] private float _buttonsShowDuration = 1f;
    [SerializeField] private float _closeButtonShowDuration = 1f;
    [SerializeField] private Ease _positionEase = Ease.OutCubic;
    [SerializeField] private Vector3 _positionOffset = new Vector3(0, 30, 0);

    [SerializeField] private Image _videoIconImage;
    [SerializeField] private Button _closeButton;
    [SerializeField] private WatchAdButton _adButton;
    [SerializeField] private PremiumBuyButton _premiumButton;

    [SerializeField] private TextMeshProUGUI _idleCashHeader;
    [SerializeField] private TextMeshProUGUI _idleCashText;
    [SerializeField] private TextMeshProUGUI _idleCashAdText;
    [SerializeField] private TextMeshProUGUI _idleCashPremiumText;
    [SerializeField] private TextMeshProUGUI _rewardedMultiplierText;
    [SerializeField] private TextMeshProUGUI _premiumMultiplierText;

    /// <summary>
    /// Helper entity created in Link only to hold the rewarded-video listener; OnDestroy destroys
    /// it.
    /// </summary>
    private AppEntity _appListener;
    [SerializeField] private Transform _idleCashTextTransform;
    [SerializeField] private TextMeshProUGUI _multiplierText;
    [SerializeField] private TextMeshProUGUI _idleTimeText;
    /// <summary>
    /// The label text authored in the scene, captured in Awake and used as a string.Format pattern
    /// with the multiplier as argument 0.
    /// </summary>
    private string _multiplierFormat;
    /// <summary>
    /// The factor applied to the idle cash on collection. Link resets it to 1, so a plain close
    /// collects the base amount, and InitializeReward sets it.
    /// </summary>
    private int _idleCashMultiplier;

    [SerializeField] private CanvasGroup _buttonsCanvasGroup;
    [SerializeField] private CanvasGroup _closeButtonCanvasGroup;
    [SerializeField] private CanvasGroup _panelCanvasGroup;

    /// <summary>
    /// Rest positions captured before any tween moves these transforms, so every entrance starts
    /// from rest plus offset instead of drifting.
    /// </summary>
    private Dictionary<Transform, Vector3> _originalPositions = new Dictionary<Transform, Vector3>();
    private Sequence _sequence;
    /// <summary>
    /// The last amount received by OnIdleCash, used as the base for collection.
    /// </summary>
    private ClampedDouble _idleCashValue;
    private GameStateEntity _gameStateListener;

    private void Awake()
    {
        // Dictionary.Add throws if two of these components share one transform.
        _originalPositions.Add(_idleCashHeader.transform, _idleCashHeader.transform.localPosition);
        _originalPositions.Add(_idleCashText.transform, _idleCashText.transform.localPosition);
        _originalPositions.Add(_buttonsCanvasGroup.transform, _buttonsCanvasGroup.transform.localPosition);
        _originalPositions.Add(_closeButtonCanvasGroup.transform, _closeButtonCanvasGroup.transform.localPosition);

        _multiplierFormat = _multiplierText.text;
    }

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);

        _linkedEntity.AddIdleCashListener(this);

        // Removing before adding keeps a repeated Link from stacking click handlers.
        _closeButton.onClick.RemoveAllListeners();
        _closeButton.onClick.AddListener(CollectAndClosePanel);

        _premiumButton.RemoveAllOnClickListeners();
        _premiumButton.AddOnClickListener(OnPremiumButtonClicked);
        _premiumButton.Setup(contexts.config.view.colorConfig, contexts.config.view.SpriteConfig);
        _premiumButton.SetCost(_contexts.config.game.AdBoostPremiumCost);
        // Called directly so the premium button reflects the current balance before any change
        // event arrives.
        OnAnyPremiumMoney(_contexts.gameState.premiumMoneyEntity, _contexts.gameState.premiumMoney.value);

        _adButton.Setup(contexts.config.view.colorConfig, contexts.config.view.SpriteConfig);
        _adButton.RemoveAllOnClickListeners();
        _adButton.AddOnClickListener(OnAdButtonClicked);
        _adButton.SetInteractable(contexts.app.rewardedVideoIsAvailable.Value);

        _rewardedMultiplierText.text = "Collect x" + _contexts.config.game.IdleCashRewardedAdMultiplier;
        _premiumMultiplierText.text = "Collect x" + _contexts.config.game.IdleCashPremiumMultiplier;

        // Builds the labels and starts the entrance for the amount already on the entity.
        OnIdleCash(_linkedEntity, _linkedEntity.idleCash.value);

        _appListener = contexts.app.CreateEntity();
        _appListener.AddAnyRewardedVideoIsAvailableListener(this);

        _gameStateListener = contexts.gameState.CreateEntity();
        _gameStateListener.AddAnyPremiumMoneyListener(this);

        _multiplierText.gameObject.SetActive(false);
        _idleCashMultiplier = 1;

        _idleTimeText.gameObject.SetActive(false);
    }

    private void OnDestroy()
    {
        _appListener.Destroy();
        _gameStateListener.Destroy();
    }

    /// <summary>
    /// The ad and premium labels preview the multiplied amounts, e.g. a value of 1000 with a
    /// multiplier of 2 shows 2000 formatted.
    /// </summary>
    public void OnIdleCash(GameEntity entity, ClampedDouble value)
    {
        _idleCashValue = value;

        _idleCashAdText.text = (_contexts.config.game.IdleCashRewardedAdMultiplier * value).FormatMoney();
        _idleCashPremiumText.text = (_contexts.config.game.IdleCashPremiumMultiplier * value).FormatMoney();

        // With FromPause true, the buttons are enabled and the amount is shown without animation.
        if (_contexts.game.fromPause.Value)
        {
            _closeButton.enabled = true;
            _adButton.enabled = true;
            _premiumButton.enabled = true;

            _idleCashText.text = _idleCashValue.FormatMoney();
        }
        else
        {
            foreach (var originalPosition in _originalPositions)
            {
                // Running moves are stopped first so they cannot fight the reset to rest plus
                // offset.
                originalPosition.Key.DOKill();
                originalPosition.Key.localPosition = originalPosition.Value + _positionOffset;
            }

            _idleCashHeader.color = _idleCashHeader.color.SetA(0);
            _idleCashText.color = _idleCashText.color.SetA(0);
            _idleCashText.text = new ClampedDouble(0).FormatMoney();
            _buttonsCanvasGroup.alpha = 0;
            _closeButtonCanvasGroup.alpha = 0;

            // The buttons stay disabled until their own fade starts, so hidden buttons cannot be
            // pressed.
            _closeButton.enabled = false;
            _adButton.enabled = false;
            _premiumButton.enabled = false;

            _idleCashHeader.DOKill();
            _idleCashText.DOKill();
            _buttonsCanvasGroup.DOKill();
            _closeButtonCanvasGroup.DOKill();
            // Killing the previous sequence keeps a second OnIdleCash from running two entrances
            // at once.
            _sequence.Kill();

            _sequence = DOTween.Sequence();
            // AppendCallback steps start tweens that run beside the sequence's timeline, so the
            // header move overlaps its color fade, and the text move, fade and pulse start
            // together with the count-up.
            _sequence
                .AppendCallback(() =>
                {
                    _idleCashHeader.transform.DOLocalMove(_idleCashHeader.transform.localPosition - _positionOffset, _headerTextShowDuration).SetEase(_positionEase);
                })
                .Append(_idleCashHeader.DOColor(_idleCashHeader.color.SetA(1), _headerTextShowDuration))
                .AppendCallback(() =>
                {
                    _idleCashText.transform.DOLocalMove(_idleCashText.transform.localPosition - _positionOffset, _cashTextShowDuration).SetEase(_positionEase);
                })
                .AppendCallback(() =>
                {
                    _idleCashText.DOColor(_idleCashText.color.SetA(1), _cashTextShowDuration);
                })
                .AppendCallback(() =>
                {
                    DoTween.To(val =>
                    {
                        var scale = 1 + _cashCountScale * (-Mathf.Cos(val * 2 * Mathf.PI * _cashCountScaleFrequency) / 2 + 0.5f);
                        _idleCashText.transform.localScale = new Vector3(scale, scale, scale);
                    }, _cashCountDuration).SetEase(Ease.Linear);
                })
                .Append(DoTween.To(val =>
                {
                    // A Coin sound entity is created each time the count-up setter runs. The text
                    // lerps from 0 to the value as val advances.
                    Contexts.sharedInstance.game.CreateEntity().AddSoundEffect("Coin");
                    _idleCashText.text = NumberExtensions.Lerp(0d, value, val).FormatMoney();
                }, _cashCountDuration).SetEase(Ease.Linear))
                .AppendCallback(() =>
                {
                    // The move and the fade share _buttonsShowDelay, so the buttons slide and
                    // appear together.
                    _buttonsCanvasGroup.transform.DOLocalMove(_buttonsCanvasGroup.transform.localPosition - _positionOffset, _buttonsShowDuration).SetEase(_positionEase).SetDelay(_buttonsShowDelay);
                })
                .Append(_buttonsCanvasGroup.DOFade(1, _buttonsShowDuration).SetDelay(_buttonsShowDelay).OnStart(() =>
                {
                    _adButton.enabled = true;
                    _premiumButton.enabled = true;
                }))
                .AppendCallback(() =>
                {
                    _closeButtonCanvasGroup.transform.DOLocalMove(_closeButtonCanvasGroup.transform.localPosition - _positionOffset, _closeButtonShowDuration).SetEase(_positionEase);
                })
                .Append(_closeButtonCanvasGroup.DOFade(1, _closeButtonShowDuration).OnStart(() =>
                {
                    // The close button is enabled only when its fade begins, which makes it the
                    // last control to become usable.
                    _closeButton.enabled = true;
                }));
        }
    }

    private void CollectAndClosePanel()
    {
        // Clearing every click listener first means collection happens once, even if a button is
        // pressed again during the fade.
        _closeButton.onClick.RemoveAllListeners();
        _adButton.RemoveAllOnClickListeners();
        _premiumButton.RemoveAllOnClickListeners();
        CollectAndCloseInternal();
    }

    private void CollectAndCloseInternal()
    {
        var rewardEntity = _contexts.game.CreateEntity();
        rewardEntity.AddPosition(_idleCashText.transform.position);
        // Spawns a money reward of fixed size 200 at the cash text's world position, independent
        // of the collected amount.
        rewardEntity.AddCurrencyReward(CurrencyType.Money, 200);

        // The collected amount is the multiplier times the base value, e.g. 2 × 500 gives 1000.
        // IdleCashRewardSystem consumes it.
        _contexts.input.SetIdleCashCollected(_idleCashMultiplier * _idleCashValue);

        // After 0.1 s the panel fades over 0.3 s. Only when that fade completes are the entity
        // marked destroyed and the value zeroed.
        DOVirtual.DelayedCall(0.1f, () =>
        {
            _panelCanvasGroup.DOFade(0, .3f).OnComplete(() =>
            {
                _linkedEntity.isDestroyed = true;
                _idleCashValue = 0;
            });
        });
    }

    private void OnAdButtonClicked()
    {
        // The multiplier is applied only when OnRewardedVideo receives success.
        AdService.Instance.ShowRewardedVideo("2xIdleCash", OnRewardedVideo, OnRewardedVideoNotAvailable, OnRewardedVideoFailed);
    }

    private void OnPremiumButtonClicked()
    {
        // Queues a premium-money spend of the configured cost, then applies the premium multiplier
        // at once.
        _contexts.input.CreateEntity().AddBoughtWithPremiumMoney(_contexts.config.game.AdBoostPremiumCost);
        InitializeReward(_contexts.config.game.IdleCashPremiumMultiplier, _premiumButton.transform);
    }

    private void OnRewardedVideo(bool success)
    {
        if (success)
        {
            InitializeReward(_contexts.config.game.IdleCashRewardedAdMultiplier, _adButton.transform);
        }
    }

    private void OnRewardedVideoNotAvailable()
    {
    }

    private void OnRewardedVideoFailed()
    {
    }

    /// <summary>
    /// Blocks further clicks and flies the multiplier label from the pressed button to the cash
    /// text over 0.5 s. It then shows the multiplied amount, punches the scale and collects through
    /// CollectAndClosePanel.
    /// </summary>
    private void InitializeReward(int multiplier, Transform source)
    {
        _closeButton.onClick.RemoveAllListeners();
        _adButton.RemoveAllOnClickListeners();
        _premiumButton.RemoveAllOnClickListeners();
        _multiplierText.transform.position = source.position;
        _multiplierText.text = string.Format(_multiplierFormat, multiplier);
        _multiplierText.gameObject.SetActive(true);
        _idleCashMultiplier = multiplier;
        _multiplierText.transform.DOMove(_idleCashText.transform.position, .5f).OnComplete(() =>
        {
            _multiplierText.gameObject.SetActive(false);
            _idleCashText.text = (_idleCashMultiplier * _linkedEntity.idleCash.value).FormatMoney();
            _idleCashTextTransform.DOPunchScale(Vector3.one * .2f, .2f).OnComplete(CollectAndClosePanel);
        });
    }

    public void OnAnyRewardedVideoIsAvailable(AppEntity entity, bool value)
    {
        _adButton.SetInteractable(value);
    }

    public void OnAnyPremiumMoney(GameStateEntity entity, ClampedDouble value)
    {
        // The comparison is strict: a balance exactly equal to the cost leaves the button
        // non-interactable.
        _premiumButton.SetInteractable(value > _contexts.config.game.AdBoostPremiumCost);
    }

    public void OnIdleTime(GameEntity entity, long time)
    {
        // The time arrives in seconds. Link hides this label, and this handler does not show it
        // again.
        _idleTimeText.text = time.FormatTimeFromSeconds();
    }
}
