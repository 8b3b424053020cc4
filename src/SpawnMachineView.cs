/*
 * A Unity view linked to one machine entity that shows its level, cost, sell value, production
 * timer, automation, tier progress, tutorial hand and ad upgrade offer. Awake disables the
 * component so Update waits until Link has registered the listeners, applied the current state and
 * wired the buttons. Clicks become input entities for the reactive systems, either to spawn an
 * item or to buy an upgrade. Each frame, Update scrolls the automation pattern, fills the progress
 * and counts down. After three idle seconds on a manual machine, it starts a looping wobble on the
 * spawn button.
 */
using DG.Tweening;
using Entitas;
using Game.Features.Common;
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SpawnMachineView :
    UnityView,
    IUpgradableListener,
    ILevelListener,
    ICostListener,
    IMachineItemTypeListener,
    ITimerListener,
    ITimerRemovedListener,
    IDurationListener,
    ISellValueListener,
    IAutomatedListener,
    ITierProgressListener,
    IAutomatedRemovedListener,
    ITutorialListener,
    ITutorialRemovedListener,
    ITierLevelListener,
    ILevelsForUpgradeListener,
    IMarkLevelListener,
    IAdUpgradeListener,
    IAdUpgradeRemovedListener
{
    public UpgradeButton upgradeButton;
    public TextMeshProUGUI levelText;
    [SerializeField] TextMeshProUGUI _markLevelText;
    public ItemInMachineView outputItemView;
    public Image lockOverlay;
    public TextMeshProUGUI sellValueText;
    public TextMeshProUGUI productionDurationText;
    public SpawnButton spawnButton;
    public Image tierProgressBackground;
    public Image tierProgressImage;

    /// <summary>
    /// Holds the last Duration value, shown as the production time whenever no timer runs.
    /// </summary>
    ClampedDouble _productionDurationInMilliseconds;
    GameEntity _tutorialHand;
    [SerializeField] TierProgressView _tierProgressView;
    bool _attentionTimerIsActive;
    float _attentionTimer;
    Sequence _attentionSequence;
    [SerializeField] TextMeshProUGUI _upgradeLevels;
    [SerializeField] GameObject _upgradeLevelsDisplay;
    [SerializeField] AdUpgradeMachineButton _adUpgradeButtonPrefab;
    AdUpgradeMachineButton _adUpgradeButton;
    [SerializeField] RawImage _automationPattern;
    [SerializeField] float _automationPatternSpeed;
    float _offset;
    /// <summary>
    /// Copy of the pattern's uvRect. Rect is a struct, so Update changes this copy and assigns it
    /// back.
    /// </summary>
    Rect _uvRect;

    [SerializeField] Image _buttonHighlightImage;
    Sequence _highLighSequence;

    [SerializeField] ParticleSystem _particleSystem;
    ParticleSystem.EmitParams _emitParams;

    void Awake()
    {
        // Keeps Update from running before Link sets _linkedEntity; Link turns the component back
        // on at its end.
        enabled = false;
    }

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        _linkedEntity.AddUpgradableListener(this);
        _linkedEntity.AddLevelListener(this);
        _linkedEntity.AddCostListener(this);
        _linkedEntity.AddTimerListener(this);
        _linkedEntity.AddTimerRemovedListener(this);
        _linkedEntity.AddSellValueListener(this);
        _linkedEntity.AddDurationListener(this);
        _linkedEntity.AddAutomatedListener(this);
        _linkedEntity.AddAutomatedRemovedListener(this);
        _linkedEntity.AddTierProgressListener(this);
        _linkedEntity.AddMachineItemTypeListener(this);
        _linkedEntity.AddTutorialListener(this);
        _linkedEntity.AddTutorialRemovedListener(this);
        _linkedEntity.AddTierLevelListener(this);
        _linkedEntity.AddLevelsForUpgradeListener(this);
        _linkedEntity.AddMarkLevelListener(this);
        _linkedEntity.AddAdUpgradeListener(this);
        _linkedEntity.AddAdUpgradeRemovedListener(this);

        // Listeners only report later changes, so the present level, automation and idle state are
        // applied here by hand.
        OnLevel(_linkedEntity, _linkedEntity.level.value);
        _automationPattern.enabled = false;
        if (_linkedEntity.isAutomated)
        {
            OnAutomated(_linkedEntity);
        }
        // Treats the machine as idle: the spawn button is enabled unless the machine is automated,
        // and manual machines start the attention timer.
        OnTimerRemoved(_linkedEntity);


        upgradeButton.AddOnClickListener(() =>
        {
            BuyUpgrade(false);
        });
        upgradeButton.Setup(_contexts.config.view.colorConfig, _contexts.config.view.SpriteConfig);
        spawnButton.AddOnClickListener(CreateSpawnInputEntity);
        spawnButton.Setup(_contexts.config.view.SpriteConfig);
        spawnButton.SetInteractable(true);
        lockOverlay.color = _contexts.config.view.colorConfig.inactiveMachineColor;

        _uvRect = _automationPattern.uvRect;

        var color = _buttonHighlightImage.color;
        color.a = 0;
        // The highlight starts fully transparent.
        _buttonHighlightImage.color = color;

        // Emitted particles take their start positions from the particle system's shape.
        _emitParams = new ParticleSystem.EmitParams { applyShapeToPosition = true };

        upgradeButton.OnButtonDown += (bool isPressed) =>
        {
            // Hides the highlight while the upgrade button is held down.
            _buttonHighlightImage.enabled = !isPressed;
        };

        enabled = true;
    }

    void CreateSpawnInputEntity()
    {
        _contexts.input.CreateEntity().AddSpawnItemOnMachineWithId(_linkedEntity.machineId.value);
    }

    /// <summary>
    /// Posts the purchase as an input entity, with isAd marking it as paid by an ad. Ten particles
    /// are emitted on every call, whatever the outcome of the purchase.
    /// </summary>
    void BuyUpgrade(bool isAd)
    {
        var inputEntity = _contexts.input.CreateEntity();
        inputEntity.AddBuyUpgradeForMachineWithId(_linkedEntity.machineId.value);
        inputEntity.isAdUpgradePurchase = isAd;
        _particleSystem.Emit(_emitParams, 10);
    }

    public void OnUpgradable(GameEntity entity, bool isUpgradable)
    {
        // Once the machine can be upgraded, its ad upgrade flag is cleared.
        if (isUpgradable)
        {
            _linkedEntity.isAdUpgrade = false;
        }

        // A maxed machine always shows a disabled Max button, whatever isUpgradable says.
        if (_linkedEntity.isMaxed)
        {
            upgradeButton.SetInteractable(false);
            upgradeButton.SetButtonText("Max");
            return;
        }
        upgradeButton.SetInteractable(isUpgradable);
    }

    public void OnLevel(GameEntity entity, int level)
    {
        // Level 0 means locked: the button reads Unlock and the lock overlay is shown.
        upgradeButton.SetButtonText(level == 0 ? "Unlock" : "Buy");
        lockOverlay.gameObject.SetActive(level == 0);
        levelText.text = "Level " + level;
        // Completing any running tween first resets the scale, so repeated level changes do not
        // stack punches.
        levelText.gameObject.transform.DOKill(true);
        levelText.gameObject.transform.DOPunchScale(Vector3.one * .3f, .2f, 10);
    }

    public void OnCost(GameEntity entity, ClampedDouble value)
    {
        upgradeButton.SetCost(value);
    }

    public void OnMachineItemType(GameEntity entity, ItemType value)
    {
        var color = GetColor(value);

        outputItemView.Setup(GetSprite(value));
        // The background is the item color moved 20% toward black, and the inactive spawn color is
        // moved 10% toward black.
        tierProgressBackground.color = Color.Lerp(color, Color.black, .2f);
        tierProgressImage.color = color;
        spawnButton.SetColors(color, Color.Lerp(color, Color.black, .1f));

        Color GetColor(ItemType itemType)
        => GetSprite(itemType).Color;
        // Single throws unless exactly one item sprite matches the type, so the sprite config
        // needs exactly one entry per item type.
        ItemSprite GetSprite(ItemType itemType)
        => _contexts.config.view.SpriteConfig.itemSprites.Single(x => x.ItemType == itemType);

    }

    public void OnDuration(GameEntity entity, ClampedDouble value)
    {
        // Automated machines with a cycle under 250 ms switch the item view to fast mode.
        outputItemView.SetFast(entity.isAutomated && value < 250);
        _productionDurationInMilliseconds = value;
        // While a timer runs, Update writes the countdown into this text instead.
        if (!_linkedEntity.hasTimer)
        {
            productionDurationText.text = ((long)(int)_productionDurationInMilliseconds).FormatTimeFromMilliseconds();
        }
    }

    public void OnSellValue(GameEntity entity, ClampedDouble value)
    {
        sellValueText.text = value.FormatMoney();
    }

    public void OnAutomated(GameEntity entity)
    {
        // Repeats the fast-mode check of OnDuration, guarded by hasDuration because Duration may
        // not be set yet.
        outputItemView.SetFast(entity.isAutomated && entity.hasDuration && entity.duration.value < 250);
        outputItemView.SetAutomation(true);
        // Automated machines produce without clicks, so the spawn button and its attention wobble
        // are turned off.
        spawnButton.SetInteractable(false);
        _automationPattern.enabled = true;
        StopSpawnButtonAnimation();
        StopAttentionTimer();
    }

    public void OnAutomatedRemoved(GameEntity entity)
    {
        outputItemView.SetAutomation(false);
        spawnButton.SetInteractable(true);
        _automationPattern.enabled = false;
    }

    public void OnTimer(GameEntity entity, DateTime value)
    {
        // No manual spawn is possible while a cycle runs; for manual machines, the wobble and the
        // idle count stop as well.
        spawnButton.SetInteractable(false);
        if (!entity.isAutomated)
        {
            StopSpawnButtonAnimation();
            StopAttentionTimer();
        }
    }

    void Update()
    {
        if (_linkedEntity.isAutomated)
        {
            // Mathf.Repeat wraps the offset into [0, 1), so the pattern scrolls without end.
            _offset = Mathf.Repeat(Time.deltaTime * _automationPatternSpeed + _offset, 1);
            _uvRect.position = new Vector2(-_offset, 0);
            _automationPattern.uvRect = _uvRect;
        }
        if (_linkedEntity.hasTimer && _linkedEntity.hasDuration)
        {
            var millisecondsUntilTimer = (_linkedEntity.timer.value - DateTime.UtcNow).TotalMilliseconds;
            // The fill is the elapsed share of the cycle: with a 2000 ms duration and 500 ms left,
            // progress is 1 - 0.25 = 0.75.
            var progress = 1 - (millisecondsUntilTimer / (int)_linkedEntity.duration.value);
            outputItemView.SetFillAmount((float)progress);
            productionDurationText.text = millisecondsUntilTimer.FormatTimeFromMilliseconds();
        }
        else
        {
            outputItemView.SetFillAmount(0);
            productionDurationText.text = ((long)(int)_productionDurationInMilliseconds).FormatTimeFromMilliseconds();
        }
        if (_attentionTimerIsActive)
        {
            _attentionTimer += Time.deltaTime;
            // After more than 3 idle seconds, the wobble starts once and the timer stops, so the
            // animation is not restarted every frame.
            if (_attentionTimer > 3)
            {
                StartSpawnButtonAnimation();
                StopAttentionTimer();
            }
        }
    }

    public void OnTimerRemoved(GameEntity entity)
    {
        // Manual machines become clickable again and start counting idle time toward the wobble.
        if (!_linkedEntity.isAutomated)
        {
            spawnButton.SetInteractable(true);
        }
        if (!entity.isAutomated)
        {
            outputItemView.SetFillAmount(0);
            StartAttentionTimer();
        }
        productionDurationText.text = ((long)(int)_productionDurationInMilliseconds).FormatTimeFromMilliseconds();
    }

    public void OnTierProgress(GameEntity entity, float value)
    {
        tierProgressImage.fillAmount = value;
    }

    public void OnTutorial(GameEntity entity, TutorialType tutorialType)
    {
        // Only one tutorial hand exists per view; later calls move or retype it instead of
        // creating another.
        if (_tutorialHand != null)
        {
            // A hand that has lost its Tutorial component is left alone.
            if (!_tutorialHand.hasTutorial)
            {
                return;
            }
            if (_tutorialHand.tutorial.TutorialType != tutorialType)
            {
                // When the tutorial type changes, the hand moves next to its target button: 50
                // units left of the upgrade button, or 100 right of the spawn button.
                switch (tutorialType)
                {
                    case TutorialType.ClickButton:
                        _tutorialHand.ReplacePosition(upgradeButton.transform.localPosition + Vector3.left * 50);
                        break;
                    case TutorialType.ClickOtherButton:
                        _tutorialHand.ReplacePosition(spawnButton.transform.localPosition + Vector3.right * 100);
                        break;
                }
                _tutorialHand.ReplaceTutorial(tutorialType);
            }
            return;
        }

        _tutorialHand = _contexts.game.CreateEntity();
        _tutorialHand.AddAsset("TutorialFinger");
        _tutorialHand.isTutorialHand = true;
        _tutorialHand.ReplaceParent(this);
        _tutorialHand.AddTutorial(tutorialType);
        // Tutorial types other than these two cases get no Position component.
        switch (tutorialType)
        {
            case TutorialType.ClickButton:
                _tutorialHand.AddPosition(upgradeButton.transform.localPosition);
                break;
            case TutorialType.ClickOtherButton:
                _tutorialHand.AddPosition(spawnButton.transform.localPosition);
                break;
        }
    }

    public void OnTutorialRemoved(GameEntity entity)
    {
        if (_tutorialHand != null)
        {
            // Destroying the hand entity and clearing the reference lets the next OnTutorial
            // create a new hand.
            _tutorialHand.isDestroyed = true;
            _tutorialHand = null;
        }
    }

    public void OnTierLevel(GameEntity entity, int value, int currentMax)
    {
        // Tier level 0 hides the tier progress view.
        if (value == 0)
        {
            _tierProgressView.gameObject.SetActive(false);
            return;
        }

        _tierProgressView.gameObject.SetActive(true);
        _tierProgressView.SetTierLevel(value, currentMax);
    }

    public void OnLevelsForUpgrade(GameEntity entity, int value)
    {
        // While an ad upgrade offer stands, the count shows the configured ad upgrade levels
        // instead of value.
        _upgradeLevels.text = "x" + (_linkedEntity.isAdUpgrade ? _contexts.config.game.AdUpgradeLevels : value);
    }

    public void OnMarkLevel(GameEntity entity, int value)
    {
        if (value == 0)
        {
            _markLevelText.enabled = false;
            return;
        }
        _markLevelText.enabled = true;
        // Shows ToRoman of value + 1, so a mark level of 1 is passed as 2; level 0 hides the text.
        _markLevelText.text = (value + 1).ToRoman();
    }

    void StartAttentionTimer()
    {
        _attentionTimerIsActive = true;
    }

    void StopAttentionTimer()
    {
        _attentionTimerIsActive = false;
        _attentionTimer = 0;
    }

    void StartSpawnButtonAnimation()
    {
        // Six 0.1 s rotations swing the button between -1 and +1 degrees about z and back to 0, a
        // 0.6 s wobble. The sequence waits 1 s before it starts and loops without end (-1).
        _attentionSequence = DOTween.Sequence();
        _attentionSequence.Append(spawnButton.transform.DORotate(Vector3.back * 1, .1f));
        _attentionSequence.Append(spawnButton.transform.DORotate(Vector3.back * -1, .1f));
        _attentionSequence.Append(spawnButton.transform.DORotate(Vector3.back * 1, .1f));
        _attentionSequence.Append(spawnButton.transform.DORotate(Vector3.back * -1, .1f));
        _attentionSequence.Append(spawnButton.transform.DORotate(Vector3.back * 1, .1f));
        _attentionSequence.Append(spawnButton.transform.DORotate(Vector3.zero, .1f));
        _attentionSequence.SetDelay(1);
        _attentionSequence.SetLoops(-1);
    }

    void StopSpawnButtonAnimation()
    {
        // Kill(true) completes the sequence before killing it, and the rotation is then forced
        // back to zero.
        _attentionSequence.Kill(true);
        spawnButton.transform.rotation = Quaternion.Euler(0, 0, 0);
    }

    public void OnAdUpgrade(GameEntity entity)
    {
        _upgradeLevels.text = "x" + _contexts.config.game.AdUpgradeLevels;
        // While the ad offer stands, the regular level-count display is hidden.
        _upgradeLevelsDisplay.SetActive(false);
        // The ad button is created only once and reused while it exists.
        if (_adUpgradeButton != null)
        {
            return;
        }
        _adUpgradeButton = Instantiate(_adUpgradeButtonPrefab, upgradeButton.transform);
        // Clicking buys the upgrade as an ad purchase and then clears the offer flag on the
        // machine.
        _adUpgradeButton.Setup(() =>
        {
            BuyUpgrade(true);
            _linkedEntity.isAdUpgrade = false;
        });
    }

    public void OnAdUpgradeRemoved(GameEntity entity)
    {
        // Restores the regular display and destroys the ad button so that OnAdUpgrade can build a
        // new one.
        _upgradeLevelsDisplay.SetActive(true);
        if (_adUpgradeButton != null)
        {
            Destroy(_adUpgradeButton.gameObject);
            _adUpgradeButton = null;
        }
    }
}
