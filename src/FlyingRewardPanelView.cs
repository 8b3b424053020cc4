/*
 * Base for the flying reward panels. On link it wires the close and ad buttons and computes the
 * reward through the subclass. It keeps the ad button's interactivity matched to rewarded-video
 * availability through a listener entity in the app context. A successful ad grants the reward and
 * closes the panel; a failed one destroys it. _linked stops late callbacks from acting after the
 * panel's entity is destroyed.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public abstract class FlyingRewardPanelView : UnityView, IAnyRewardedVideoIsAvailableListener
{
    [SerializeField] private Button              _closeButton;
    [SerializeField] protected WatchAdButton     _collectDoubleButton;
    [SerializeField] protected TextMeshProUGUI   _rewardText;

    private   AppEntity    _appListener;
    protected ClampedDouble _reward;
    private   bool        _linked;

    private string _multiplierFormat;

    [SerializeField] private CanvasGroup _panelCanvasGroup;
    
    protected abstract string FormattedReward { get; }
    protected abstract ClampedDouble CalculateReward();

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);

        _linked = true;
        
        // Clearing before adding keeps repeated links from stacking duplicate close handlers.
        _closeButton.onClick.RemoveAllListeners();
        _closeButton.onClick.AddListener(ClosePanel);
        
        _collectDoubleButton.Setup(contexts.config.view.colorConfig, contexts.config.view.SpriteConfig);
        _collectDoubleButton.SetInteractable(contexts.app.rewardedVideoIsAvailable.Value);
        
        // This listener entity belongs to the panel and is destroyed in OnDestroyed.
        _appListener = contexts.app.CreateEntity();
        _appListener.AddAnyRewardedVideoIsAvailableListener(this);

        _collectDoubleButton.RemoveAllOnClickListeners();
        _collectDoubleButton.AddOnClickListener(OnCollectClicked);
            
        // The reward is computed once here; FormattedReward reads _reward, so it must come after
        // this.
        _reward = CalculateReward();
        _rewardText.text = FormattedReward;
    }

    private void OnEnable()
    {
        // just a simple bounce
        transform.DOKill();
        // DOKill stops earlier tweens; the panel grows to 1.1 over 0.1 s, then returns to 1 over
        // 0.1 s.
        transform.DOScale(Vector3.one * 1.1f, 0.1f).OnComplete(() =>
        {
            transform.DOScale(Vector3.one, 0.1f);
        });
        
        Contexts.sharedInstance.game.CreateEntity().AddSoundEffect("ButtonClick");
    }

    protected virtual void OnCollectClicked()
    {
        _contexts.game.CreateEntity().AddSoundEffect("ButtonClick");
        
        AdService.Instance.ShowRewardedVideo("FlyingReward", OnRewardedVideo, OnRewardedVideoNotAvailable, OnRewardedVideoFailed);
    }

    private void OnRewardedVideo(bool success)
    {
        // Ad results that arrive after the panel was destroyed are ignored.
        if (!_linked) return;

        if (success)
        {
            InitializeReward();
            ClosePanel();
        }
        else
        {
            // A failed ad destroys the panel at once, with no fade and no reward.
            _linkedEntity.isDestroyed = true;
        }
    }
    
    private void OnRewardedVideoNotAvailable() { }
    private void OnRewardedVideoFailed() { }

    protected virtual void InitializeReward()
    {
        _contexts.game.CreateEntity().AddSoundEffect("CashCollect");
    }

    public void OnAnyRewardedVideoIsAvailable(AppEntity entity, bool value)
    {
        _collectDoubleButton.SetInteractable(value);
    }

    protected virtual void ClosePanel()
    {
        if (!_linked) return;

        // Removing the listeners stops further button presses from closing the panel again.
        _closeButton.onClick.RemoveAllListeners();

        _contexts.game.CreateEntity().AddSoundEffect("ButtonClick");
        // After a 0.1 s delay the panel fades out over 0.3 s, and it is destroyed when the fade
        // ends.
        DOVirtual.DelayedCall(0.1f, () =>
        {
            _panelCanvasGroup.DOFade(0, 0.3f).OnComplete(() => { _linkedEntity.isDestroyed = true; });
        });
    }

    public override void OnDestroyed(GameEntity entity)
    {
        base.OnDestroyed(entity);

        _appListener.Destroy();
        // Marks the panel unlinked so that pending ad or close callbacks return early.
        _linked = false;
    }
}
