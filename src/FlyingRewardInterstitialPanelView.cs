/*
 * Shows a panel where a TV, a crowd and a pig slide in and fade in, staggered, before an
 * interstitial. The panel can grant money or premium money. The currency type is read from the
 * linked entity during linking, and it decides which reward InitializeReward grants. With the
 * no-ads flag set, the panel skips the animation, grants the reward at once and closes.
 * CollectAndClosePanel grants the reward, then fades everything out before destroying the panel.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FlyingRewardInterstitialPanelView : UnityView
{
    [SerializeField] private Image     _backgroundImage;
    [SerializeField] private Transform _endTransform;
            
    [SerializeField] private Transform _tvTransform;
    [SerializeField] private Transform _tvTransformStart;
    [SerializeField] private Transform _crowdTransform;
    [SerializeField] private Transform _crowdTransformStart;
    [SerializeField] private Transform _pigTransform;
    [SerializeField] private Transform _pigTransformStart;

    [SerializeField] private Image _tvImage;
    [SerializeField] private Image _crowdImage;
    [SerializeField] private Image _pigImage;

    [SerializeField] private Sprite _tvOffSprite;
    [SerializeField] private Sprite _tvOnSprite;
    [SerializeField] private Sprite _crowdOffSprite;
    [SerializeField] private Sprite _crowdOnSprite;
    [SerializeField] private Sprite _pigOnSprite;
    [SerializeField] private Sprite _pigOffSprite;

    /// <summary>
    /// Cached from the linked entity's currency type component in Link.
    /// </summary>
    private CurrencyType _currencyType;
    
    
    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);

        _currencyType = _linkedEntity.currencyType.Value;
        
        // All images start invisible so that the later fades reveal them; this runs before both
        // branches.
        SetupImages();

        if (_contexts.game.isNoAds)
        {
            InitializeReward();
            ClosePanel();
        }
        else
        {
            PlayAnimationAndInterstitial();
        }
    }

    /// <summary>
    /// Pressing Space replays the whole animation. The resets at the start of
    /// PlayAnimationAndInterstitial make each replay start over.
    /// </summary>
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            PlayAnimationAndInterstitial();
        }
    }

    private void SetupImages()
    {
        var bgImageColor = _backgroundImage.color;
        bgImageColor.a = 0f;
        _backgroundImage.color = bgImageColor;

        // White with zero alpha, so fading alpha to 1 shows the sprites with their own colours
        // untouched.
        var invisibleColor = new Color(1f, 1f, 1f, 0f);
        _tvImage.color = invisibleColor;
        _crowdImage.color = invisibleColor;
        _pigImage.color = invisibleColor;
    }
    
    private void PlayAnimationAndInterstitial()
    {
        // Returning to the start positions and the off sprites lets a replay begin from the same
        // state.
        _tvTransform.position = _tvTransformStart.position;
        _crowdTransform.position = _crowdTransformStart.position;
        _pigTransform.position = _pigTransformStart.position;
        
        _tvImage.sprite = _tvOffSprite;
        _crowdImage.sprite = _crowdOffSprite;
        _pigImage.sprite = _pigOffSprite;
        
        var sequence = DOTween.Sequence();
        // The TV moves for 0.3 s, squashes for 0.15 s and settles for 0.2 s, appended in order, so
        // it finishes at 0.65 s.
        sequence.Append(_tvTransform.DOMove(_endTransform.position, 0.3f).SetEase(Ease.InQuart));
        sequence.Append(_tvTransform.DOScale(new Vector3(1.05f, 0.95f), 0.15f));
        sequence.Append(_tvTransform.DOScale(Vector3.one, 0.2f));
        
        float startTime = 0f;
        // The crowd is inserted at 0: it moves until 0.7 s, squashes until 0.85 s and settles
        // until 0.95 s.
        sequence.Insert(startTime, _crowdTransform.DOMove(_endTransform.position, 0.7f).SetEase(Ease.InQuart));
        sequence.Insert(startTime + 0.7f, _crowdTransform.DOScale(new Vector3(0.95f, 1.05f), 0.15f));
        sequence.Insert(startTime + 0.7f + 0.15f, _crowdTransform.DOScale(Vector3.one, 0.1f));

        // AppendInterval adds after the sequence's current end, 0.95 s at this point, which
        // stretches the sequence to 1.45 s.
        sequence.AppendInterval(0.5f);
        
        float delay = 0.3f;
        // The pig starts at 0.3 s and arrives at 1.0 s. Its arrival switches all three images to
        // their on sprites.
        sequence.Insert(delay, _pigTransform.DOMove(_endTransform.position, 0.7f).SetEase(Ease.InQuart).OnComplete(() =>
        {
            _tvImage.sprite = _tvOnSprite;
            _crowdImage.sprite = _crowdOnSprite;
            _pigImage.sprite = _pigOnSprite;
        }));
        // The pig's squash and settle end at 1.25 s, inside the interval, and the next
        // AppendInterval takes the sequence to 1.95 s.
        sequence.Insert(delay + 0.7f, _pigTransform.DOScale(new Vector3(0.95f, 1.05f), 0.15f));
        sequence.Insert(delay + 0.7f + 0.15f, _pigTransform.DOScale(Vector3.one, 0.1f));
        
        sequence.AppendInterval(0.5f);
        
        // The fades are inserted at their own start times and do not lengthen the sequence; the
        // background fades only to 0.7 alpha.
        sequence.Insert(0f, _backgroundImage.DOFade(0.7f, 0.3f));
        sequence.Insert(0f, _tvImage.DOFade(1f, 0.3f));
        sequence.Insert(startTime, _crowdImage.DOFade(1f, 0.5f));
        sequence.Insert(delay, _pigImage.DOFade(1f, 0.5f));

        // When the sequence completes, it only logs an error; no reward is granted on this path.
        sequence.OnComplete(() =>
        {
            Debug.LogError("Interstitial disabled");
        });
    }

    private void CollectAndClosePanel()
    {
        InitializeReward();
        
        // The background fade is the longest at 0.7 s, so closing on its completion waits for the
        // other fades as well.
        _backgroundImage.DOFade(0f, 0.7f).OnStepComplete(ClosePanel);
        _tvImage.DOFade(0, 0.3f);
        _crowdImage.DOFade(0, 0.2f);
        _pigImage.DOFade(0, 0.2f);
    }

    private void ClosePanel()
    {
        _linkedEntity.isDestroyed = true;
    }

    private void InitializeReward()
    {
        var currency = _contexts.game.CreateEntity();
        
        currency.AddPosition(transform.position);

        // Any other currency type throws after the position entity has already been created.
        switch (_currencyType)
        {
            case CurrencyType.Money:
                MoneyReward(currency);
                break;
            case CurrencyType.PremiumMoney:
                PremiumMoneyReward(currency);
                break;
            default:
                throw new System.ArgumentOutOfRangeException();
        }
    }

    private void PremiumMoneyReward(GameEntity e)
    {
        e.AddCurrencyReward(CurrencyType.PremiumMoney, 0);
        // The integer Random.Range excludes its upper bound, so the +1 makes the maximum
        // reachable; for example, min 5 and max 10 give 5 to 10.
        var rewardAmount = Random.Range(_contexts.config.game.FlyingRewardInterstitialDiamondsMin, _contexts.config.game.FlyingRewardInterstitialDiamondsMax + 1);
        
        _contexts.gameState.ReplacePremiumMoney(_contexts.gameState.premiumMoney.value + rewardAmount);
    }
    
    private void MoneyReward(GameEntity e)
    {
        var moneyMachines = _contexts.game.GetGroup(GameMatcher.Machine);

        int timeInSeconds = _contexts.config.game.FlyingRewardInterstitialTimeInSeconds;
        var incomePerSecond = new ClampedDouble(0);

        foreach (var machine in moneyMachines)
        {
            // The same income estimate as the chicken flyer: automated machines with a sell value
            // and a positive duration in milliseconds.
            if (machine.hasSellValue && machine.hasDuration && machine.duration.value > 0 && machine.isAutomated)
            {
                var seconds = machine.duration.value / 1000.0;
                // A machine only counts when its cycle is shorter than the window. Example: sell
                // value 10 every 2000 ms over 30 s adds 5 per second, giving a reward of 150.
                if (seconds < timeInSeconds)
                {
                    incomePerSecond += machine.sellValue.value / seconds;
                }
            }
        }

        var reward = incomePerSecond * timeInSeconds;
        
        e.AddCurrencyReward(CurrencyType.Money, 0);

        _contexts.gameState.CreateEntity().AddMoneyAdded(reward);
    }
}
