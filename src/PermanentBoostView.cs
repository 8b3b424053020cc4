/*
 * Displays the permanent shop multiplier as text and keeps it up to date. Start reads the current
 * value from the entity looked up by MultiplierType.PermanentFromShop, registers a listener entity
 * for any-multiplier events, and fills the label once right away. The handler ignores every other
 * multiplier type.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;

public class PermanentBoostView : MonoBehaviour, IAnyMultiplierListener {
    [SerializeField]
    private TextMeshProUGUI _multiplierText;

    private GameEntity _gameEntity;

    private void Start() {
        ClampedDouble permanentFromShopMultiplier = Contexts.sharedInstance.game.GetEntityWithMultiplier(MultiplierType.PermanentFromShop).multiplier.value;

        _gameEntity = Contexts.sharedInstance.game.CreateEntity();
        _gameEntity.AddAnyMultiplierListener(this);

        // Called directly so the label shows a value before the first change event arrives.
        OnAnyMultiplier(_gameEntity, MultiplierType.PermanentFromShop, permanentFromShopMultiplier);
    }

    public void OnAnyMultiplier(GameEntity entity, MultiplierType type, ClampedDouble value) {
        if (type != MultiplierType.PermanentFromShop) {
            return;
        }

        _multiplierText.text = "x" + value.FormatBigNumber();
    }
}
