/*
 * Prestige panel UI that shows the prestige money a reset would pay, the banked prestige money,
 * the investor effect and the total bonus. It offers three actions: a reset behind a warning, a
 * jump to the prestige upgrades tab and a paid prestige without reset. Listener entities in the
 * game-state and game contexts keep the texts and the paid button current. The tutorial stage
 * decides whether the claim button carries a click hint.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class PrestigePanelView : PanelView, IAnyCurrentPrestigeMoneyListener, IAnyPrestigeMoneyListener,
    IAnyPrestigeInvestorEffectListener, IPremiumCostListener, IPremiumUpgradableListener,
    IAnyTutorialStageListener
{
    [SerializeField] private Button _prestigeButton;

    [SerializeField] private Button _prestigeUpgradesButton;

    [SerializeField] private PremiumBuyButton _prestigeWithoutResetButton;
    [SerializeField] private TextMeshProUGUI _prestigeMoneyText;
    [SerializeField] private TextMeshProUGUI _currentPrestigeMoneyText;
    [SerializeField] private TextMeshProUGUI _prestigeMultiplierText;
    [SerializeField] private TextMeshProUGUI _totalPrestigeMultiplier;

    private GameStateEntity _gameStateListener;
    private GameEntity _gameListener;

    private Contexts _contexts;

    private void Awake()
    {
        // Cached in Awake so that button handlers and listener callbacks can use it from Start
        // onward.
        _contexts = Contexts.sharedInstance;
    }

    protected override void Start()
    {
        base.Start();

        _prestigeButton.onClick.AddListener(() =>
        {
            var confirmationEntity = Contexts.sharedInstance.game.CreateEntity();
            // The reset is not started here; a PrestigeWarning panel is spawned under the shared
            // panel parent instead.
            confirmationEntity.AddAsset("PrestigeWarning");
            confirmationEntity.AddParent(Contexts.sharedInstance.game.panelParentEntity.view.value);
        });
        
        _prestigeUpgradesButton.onClick.AddListener(() =>
        {
            _contexts.game.ReplaceUpgradesTab(UpgradeTab.Prestige);
            _contexts.game.isUpgradesPanelOpen = true;
            // Hides this panel directly without ClosePanel, so the tutorial stage is left
            // unchanged; the open flag is cleared so the prestige panel button opens it again.
            gameObject.SetActive(false);
            _contexts.game.isPrestigePanelOpen = false;
        });


        _prestigeWithoutResetButton.RemoveAllOnClickListeners();
        _prestigeWithoutResetButton.Setup(_contexts.config.view.colorConfig,
            _contexts.config.view.SpriteConfig);
        _prestigeWithoutResetButton.SetCost(_contexts.config.game.PrestigePremiumCost);
        _prestigeWithoutResetButton.AddOnClickListener(() =>
        {
            // With both flags false, the animation request asks for no reset and no bonus.
            _contexts.input.CreateEntity().AddShowPrestigeAnimation(false, false);
        });


        _gameStateListener = Contexts.sharedInstance.gameState.CreateEntity();
        _gameStateListener.AddAnyCurrentPrestigeMoneyListener(this);
        _gameStateListener.AddAnyPrestigeMoneyListener(this);
        // Events fire only on later changes, so the current values are pushed into the texts once
        // by hand.
        this.OnAnyCurrentPrestigeMoney(_gameStateListener
            , Contexts.sharedInstance.gameState.currentPrestigeMoney.value);
        this.OnAnyPrestigeMoney(_gameStateListener
            , Contexts.sharedInstance.gameState.prestigeMoney.value);


        _gameListener = Contexts.sharedInstance.game.CreateEntity();
        _gameListener.AddAnyPrestigeInvestorEffectListener(this);
        this.OnAnyPrestigeInvestorEffect(_gameListener, Contexts.sharedInstance.game.prestigeInvestorEffect.Value);

        _gameListener.AddPremiumCostListener(this);
        // Adding the cost after its listener makes the Self event fire for it. The PremiumCost
        // component also puts this entity into SetPremiumUpgradableSystem's group, which then
        // replaces the starting false flag by comparing the cost with premium money.
        _gameListener.AddPremiumCost(Contexts.sharedInstance.config.game.PrestigePremiumCost);
        _gameListener.AddPremiumUpgradableListener(this);
        _gameListener.AddPremiumUpgradable(false);


        _gameListener.AddAnyTutorialStageListener(this);
        OnAnyTutorialStage(null, _contexts.game.tutorialStage.Value);
    }

    public void OnAnyCurrentPrestigeMoney(GameStateEntity entity, ClampedDouble value)
    {
        _currentPrestigeMoneyText.text = value.FormatPrestigeMoney();
    }

    public void OnAnyPrestigeMoney(GameStateEntity entity, ClampedDouble value)
    {
        _prestigeMoneyText.text = value.FormatPrestigeMoney();
        // Shows only the bonus part. For example, 50 prestige money with an effect of 0.02 gives
        // 50 × 0.02 × 100 = 100%, without the base 1 that PrestigeMultiplierSystem adds.
        _totalPrestigeMultiplier.text =
            NumberExtensions.FormatBigNumber(value * _contexts.game.prestigeInvestorEffect.Value * 100) + "%";
    }

    public void OnAnyPrestigeInvestorEffect(GameEntity entity, double Value)
    {
        // An effect of 0.02 shows as "2%".
        _prestigeMultiplierText.text = (Value * 100).ToString("0") + "%";
    }

    public void OnPremiumCost(GameEntity entity, ClampedDouble value)
    {
        _prestigeWithoutResetButton.SetCost(value);
    }

    public void OnPremiumUpgradable(GameEntity entity, bool value)
    {
        _prestigeWithoutResetButton.SetInteractable(value);
    }

    public void OnAnyTutorialStage(GameEntity entity, int Value)
    {
        // Stage 5 adds a click hint to the prestige claim button once, and every other stage
        // removes a hint that is present.
        if (Value == 5)
        {
            if (!_contexts.game.GetEntityWithFeatureButton(FeatureButton.PrestigeClaim).hasTutorial)
            {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.PrestigeClaim).AddTutorial(TutorialType.ClickButton);
            }
        }
        else if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.PrestigeClaim).hasTutorial)
        {
            _contexts.game.GetEntityWithFeatureButton(FeatureButton.PrestigeClaim).RemoveTutorial();
        }
    }

    protected override void ClosePanel()
    {
        // Closing during stage 5 moves the tutorial to stage 6, whose event then removes the claim
        // hint through OnAnyTutorialStage.
        if (_contexts.game.tutorialStage.Value == 5)
        {
            _contexts.game.ReplaceTutorialStage(6);
        }
        
        base.ClosePanel();
        // Clearing the flag lets the next click set it again, which fires the open event.
        _contexts.game.isPrestigePanelOpen = false;
    }
}
