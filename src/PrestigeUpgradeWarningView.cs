/*
 * Confirmation popup for buying one prestige upgrade, linked to a game entity that holds the
 * upgrade's id, type and cost. On link it sets up the buy button and fills the balance and cost
 * labels. It also shows what share of the balance the cost takes. Balance changes arrive through a
 * listener entity the view creates in gameState, and type events arrive from the linked entity.
 * Each type event adds a buy handler that creates an input entity carrying the id, plus one that
 * closes the popup. OnDestroyed removes the listener entity and the buy handlers.
 */
using DG.Tweening;
using Game.Features.Common;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PrestigeUpgradeWarningView : UnityView, IAnyPrestigeMoneyListener, IPrestigeUpgradeTypeListener,
    IPrestigeCostListener
{
    [SerializeField] private Game.Features.PrestigeUpgrades.PrestigeUpgradeButton _buyButton;
    [SerializeField] private Button _closeButton;
    [SerializeField] private TextMeshProUGUI _prestigeMoneyText;
    [SerializeField] private TextMeshProUGUI _warningText;

    private GameStateEntity _gameStateListener;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        _buyButton.Setup(_contexts.config.view.colorConfig, _contexts.config.view.SpriteConfig);
        // Forced to interactable, so the cost label is always white here.
        _buyButton.SetInteractable(true);

        // A separate gameState entity carries the Any listener so it can be destroyed together
        // with this view.
        _gameStateListener = contexts.gameState.CreateEntity();
        _gameStateListener.AddAnyPrestigeMoneyListener(this);

        _linkedEntity.AddPrestigeUpgradeTypeListener(this);

        // Filled once by hand, because the listeners fire only on later changes.
        OnAnyPrestigeMoney(_gameStateListener, Contexts.sharedInstance.gameState.prestigeMoney.value);
        OnPrestigeCost(_linkedEntity, _linkedEntity.prestigeCost.value);

        // Both values are converted to int before the double division; for example, cost 250 and
        // balance 1000 give 0.25, shown as 25%. If the balance converts to 0, the division yields
        // infinity or NaN.
        var costShare = (int) _linkedEntity.prestigeCost.value / (double) (int) _contexts.gameState.prestigeMoney.value;

        // The 0 format rounds the percentage to a whole number.
        _warningText.text = $"You are about to spend {(costShare * 100):0}% of your investors";

        _closeButton.onClick.AddListener(() => { _linkedEntity.isDestroyed = true; });
    }

    public void OnAnyPrestigeMoney(GameStateEntity entity, ClampedDouble value)
    {
        _prestigeMoneyText.text = value.FormatPrestigeMoney();
    }

    public override void OnDestroyed(GameEntity entity)
    {
        _gameStateListener.isDestroyed = true;
        // Drops every handler that OnPrestigeUpgradeType added.
        _buyButton.RemoveAllOnClickListeners();

        base.OnDestroyed(entity);
    }

    public void OnPrestigeCost(GameEntity entity, ClampedDouble value)
    {
        _buyButton.SetCost(value);
    }

    public void OnPrestigeUpgradeType(GameEntity entity, PrestigeUpgradeType upgradeType)
    {
        // Types not listed add no purchase handler, only the closing handler below.
        switch (upgradeType)
        {
            case PrestigeUpgradeType.Multiplier:
                _buyButton.AddOnClickListener(() =>
                {
                    // The id is read from the linked entity at click time, not when the handler is
                    // added.
                    _contexts.input.CreateEntity().AddPrestigeProfitMultiplierUpgradeId(_linkedEntity
                        .prestigeUpgradeId.Value);
                });
                break;
            case PrestigeUpgradeType.InvestorEffect:
                _buyButton.AddOnClickListener(() =>
                {
                    _contexts.input.CreateEntity()
                        .AddPrestigeEffectUpgradeId(_linkedEntity.prestigeUpgradeId.Value);
                });
                break;
            case PrestigeUpgradeType.AdditionalLevels:
                _buyButton.AddOnClickListener(() =>
                {
                    _contexts.input.CreateEntity()
                        .AddPrestigeAdditionalLevelsUpgradeId(_linkedEntity.prestigeUpgradeId.Value);
                });
                break;
        }
        _buyButton.AddOnClickListener(() =>
        {
            _linkedEntity.isDestroyed = true;
        });
    }

    private void OnEnable()
    {
        transform.DOKill();
        // Pop-in each time the view is enabled: it scales to 1.2 over 0.1 s, then back to 1 over
        // 0.2 s. DOKill first stops any pop still running.
        transform.DOScale(Vector3.one * 1.2f, 0.1f).OnComplete(() => { transform.DOScale(Vector3.one, 0.2f); });
    }
}
