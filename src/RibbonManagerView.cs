/*
 * Shows or hides a row of ribbon buttons in response to game events, and slides the row with
 * scroll movement. Awake hides five ribbons and passes the same size values to all of them. Start
 * registers this view for tutorial stage, active offer, ad boost and time warp offer events, and
 * subscribes to the scroll rect. Each scroll delta pushes the row up or down, and Update eases it
 * back to y = 0, then disables itself until the next scroll.
 */
using DG.Tweening;
using Entitas;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;

public class RibbonManagerView : 
    MonoBehaviour
  , IAnyTutorialStageListener
  , IAnyActiveSpecialOffersListener
  , IAnyAdBoostListener
  , IAnyAdBoostRemovedListener
  , IAnyTimeWarpOfferListener
  , IAnyTimeWarpOfferRemovedListener
{
	[SerializeField] private DailyRewardButtonView _dailyRewardRibbon;
	[SerializeField] private FortuneWheelPanelButton _fortuneWheelRibbon;
	[SerializeField] private TimeWarpOfferButtonView _timeWarpOfferRibbon;
    [SerializeField] private SpecialPackRibbon _specialPackRibbon;
    [SerializeField] private SpecialPackRibbon _expertPackRibbon;
    [SerializeField] private SpecialPackRibbon _proPackRibbon;
    [SerializeField] private AdBoostRibbon _adBoostRibbon;
    [SerializeField] private SettingsRibbonView _settingsRibbon;
    /// <summary>
    /// These three values are passed unchanged to every ribbon's Setup in Awake.
    /// </summary>
    [SerializeField] private float _minSizeDelta;
    [SerializeField] private float _maxSizeDelta;
    [SerializeField] private float _height;

    /// <summary>
    /// Converts a normalized scroll delta into anchored pixels; for example, a scroll change of
    /// 0.02 moves the row by 0.02 × -500 = -10.
    /// </summary>
    [SerializeField] private float _moveHeight = -500f;
    [SerializeField] private RectTransform _rectTransform;
    [SerializeField] private ScrollRect _targetScrollRect;
    [SerializeField] private float _smoothTime = .25f;

    private Contexts _contexts;

    private float _smoothDampVelocity;
    /// <summary>
    /// Null until the first scroll event, which only records a baseline, so no delta is applied
    /// from an unknown starting position.
    /// </summary>
    private Vector2? _previousScrollPosition;

    private void Awake()
    {
        _contexts      = Contexts.sharedInstance;
        // Replaces any serialized reference with this object's own RectTransform.
        _rectTransform = GetComponent<RectTransform>();
        // Only these five ribbons are hidden here; the expert, pro and ad boost ribbons keep their
        // scene state until an event handler sets them.
        _dailyRewardRibbon.gameObject.SetActive(false);
        _fortuneWheelRibbon.gameObject.SetActive(false);
        _timeWarpOfferRibbon.gameObject.SetActive(false);
        _specialPackRibbon.gameObject.SetActive(false);
		_settingsRibbon.gameObject.SetActive(false);

		_dailyRewardRibbon.Setup(_minSizeDelta, _maxSizeDelta, _height);
		_fortuneWheelRibbon.Setup(_minSizeDelta, _maxSizeDelta, _height);
		_timeWarpOfferRibbon.Setup(_minSizeDelta, _maxSizeDelta, _height);
		_specialPackRibbon.Setup(_minSizeDelta, _maxSizeDelta, _height);
		_expertPackRibbon.Setup(_minSizeDelta, _maxSizeDelta, _height);
		_proPackRibbon.Setup(_minSizeDelta, _maxSizeDelta, _height);
		_adBoostRibbon.Setup(_minSizeDelta, _maxSizeDelta, _height);
		_settingsRibbon.Setup(_minSizeDelta, _maxSizeDelta, _height);
	}

    private void Start()
    {
        // A separate entity carries the listener components, which is how the Any events of those
        // components reach this view.
        GameEntity gameEntity = _contexts.game.CreateEntity();
        gameEntity.AddAnyTutorialStageListener(this);
        gameEntity.AddAnyActiveSpecialOffersListener(this);
        gameEntity.AddAnyAdBoostListener(this);
        gameEntity.AddAnyAdBoostRemovedListener(this);
        gameEntity.AddAnyTimeWarpOfferListener(this);
        gameEntity.AddAnyTimeWarpOfferRemovedListener(this);
        _targetScrollRect.onValueChanged.AddListener(OnScrollPositionChanged);
    }

    private void OnScrollPositionChanged(Vector2 position)
    {
        if (_previousScrollPosition == null)
        {
            _previousScrollPosition = position;
            return;
        }

        // Only the y difference is applied, and it is added to the current offset, so several
        // scrolls in a row add up.
        _rectTransform.anchoredPosition += new Vector2(0, (position.y - _previousScrollPosition.Value.y) * _moveHeight);
        _previousScrollPosition =  position;
        
        // Re-enabling the behaviour restarts Update, which eases the row back.
        enabled = true;
    }

    private void Update()
    {

        // SmoothDamp moves y toward 0 over roughly _smoothTime seconds and leaves x unchanged;
        // _smoothDampVelocity carries the velocity between frames.
        _rectTransform.anchoredPosition = new Vector2(_rectTransform.anchoredPosition.x,
            Mathf.SmoothDamp(_rectTransform.anchoredPosition.y, 0, ref _smoothDampVelocity, _smoothTime));

        
        // Within 0.1 of rest, the component disables itself so Update stops; the position is not
        // snapped to exactly 0.
        if (Mathf.Abs(_rectTransform.anchoredPosition.y) < .1f)
        {
            enabled = false;
        }
    }

    public void OnAnyTutorialStage(GameEntity entity, int tutorialStage)
    {
        // Stage thresholds: the fortune wheel shows from stage 3, the daily reward and settings
        // ribbons from stage 4.
        _fortuneWheelRibbon.gameObject.SetActive(tutorialStage >= 3);
        _dailyRewardRibbon.gameObject.SetActive(tutorialStage >= 4);
		_settingsRibbon.gameObject.SetActive(tutorialStage >= 4);

		if (tutorialStage == 3)
		{
			// At exactly stage 3, the ad boost ribbon appears after a 30-second DOTween delayed
			// call, whatever the ad boost state is then; later stages show it only while no ad
			// boost is running.
			DOVirtual.DelayedCall(30f,(() =>
			{
				_adBoostRibbon.gameObject.SetActive(true);
			}));
		}
		else
		{
			_adBoostRibbon.gameObject.SetActive(tutorialStage > 3 && !_contexts.game.isAdBoost);
		}

		// Offer ribbons also depend on the stage, so they are re-evaluated here as well as when
		// the offer set changes.
		ActivateSpecialOffers();
    }

    public void OnAnyActiveSpecialOffers(GameEntity entity, System.Collections.Generic.HashSet<SpecialOffer> value)
    {
        ActivateSpecialOffers();
    }

    void ActivateSpecialOffers()
    {
        int tutorialStage = _contexts.game.tutorialStage.Value;
		var activeSpecialOffers = _contexts.game.activeSpecialOffers.value;
        // Each offer ribbon needs a stage above 3 and its offer type in the active set.
        _timeWarpOfferRibbon.gameObject.SetActive(tutorialStage > 3 && activeSpecialOffers.Contains(SpecialOffer.TimeWarpOffer));
        _specialPackRibbon.gameObject.SetActive(tutorialStage > 3 && activeSpecialOffers.Contains(SpecialOffer.StarterPack));
        _expertPackRibbon.gameObject.SetActive(tutorialStage > 3   && activeSpecialOffers.Contains(SpecialOffer.ExpertPack));
        _proPackRibbon.gameObject.SetActive(tutorialStage > 3 && activeSpecialOffers.Contains(SpecialOffer.ProPack));
    }

    /// <summary>
    /// The ad boost ribbon hides while the AdBoost component exists and shows again when it is
    /// removed.
    /// </summary>
    public void OnAnyAdBoost(GameEntity entity)
    {
        _adBoostRibbon.gameObject.SetActive(false);
    }

    public void OnAnyAdBoostRemoved(GameEntity entity)
    {
		_adBoostRibbon.gameObject.SetActive(true);
		
    }

    /// <summary>
    /// The time warp ribbon is also set directly by the TimeWarpOffer component, without the stage
    /// check in ActivateSpecialOffers, so whichever event arrives last decides its visibility.
    /// </summary>
    public void OnAnyTimeWarpOffer(GameEntity entity)
    {
		_timeWarpOfferRibbon.gameObject.SetActive(true);
    }

    public void OnAnyTimeWarpOfferRemoved(GameEntity entity)
    {
        _timeWarpOfferRibbon.gameObject.SetActive(false);
    }
}
