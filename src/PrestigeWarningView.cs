/*
 * Confirmation popup before a prestige reset. It shows pending prestige money and keeps it current
 * through an Any listener on a gameState entity it creates. Accepting opens the rewarded panel
 * when the bonus would be positive, or otherwise raises a reset input without bonus. Accept and
 * close both destroy the popup.
 */
using DG.Tweening;
using Game.Features.Common;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PrestigeWarningView : UnityView, IAnyCurrentPrestigeMoneyListener
{
    [SerializeField] private Button _closeButton;
    [SerializeField] private Button _acceptButton;
    [SerializeField] private TextMeshProUGUI _prestigeMoneyText;

    private GameStateEntity _gameStateListener;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);

        _gameStateListener = contexts.gameState.CreateEntity();
        _gameStateListener.AddAnyCurrentPrestigeMoneyListener(this);

        // Filled once by hand, because the listener fires only on later changes.
        OnAnyCurrentPrestigeMoney(_gameStateListener, Contexts.sharedInstance.gameState.currentPrestigeMoney.value);

        _acceptButton.onClick.AddListener(() =>
        {
            // The bonus is pending money times the configured factor, so no pending money means 0
            // and the popup takes the direct reset path.
            var bonus = _contexts.gameState.currentPrestigeMoney.value * _contexts.config.game.PrestigeRewardedBonus;

            if (bonus > 0)
            {
                var rewardEntity = _contexts.game.CreateEntity();
                rewardEntity.AddAsset("PrestigeRewardedPanel");
                rewardEntity.AddParent(_contexts.game.panelParentEntity.view.value);
            }
            else
            {
                // IsReset true and IsBonus false.
                Contexts.sharedInstance.input.SetPrestigeInputWithReset(true, false);
            }

            _linkedEntity.isDestroyed = true;
        });

        _closeButton.onClick.AddListener(() => { _linkedEntity.isDestroyed = true; });
    }

    public override void OnDestroyed(GameEntity entity)
    {
        // Destroying the listener entity stops updates reaching the destroyed view.
        _gameStateListener.isDestroyed = true;

        base.OnDestroyed(entity);
    }

    public void OnAnyCurrentPrestigeMoney(GameStateEntity entity, ClampedDouble value)
    {
        _prestigeMoneyText.text = value.FormatPrestigeMoney();
    }

    private void OnEnable()
    {
        transform.DOKill();
        transform.DOScale(Vector3.one * 1.2f, 0.1f).OnComplete(() => { transform.DOScale(Vector3.one, 0.2f); });
    }
}
