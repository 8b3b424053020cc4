/*
 * On Awake, registers this object's transform as the reward target for its serialized currency
 * type, where RewardCollectionSystem looks it up by that type.
 */
using UnityEngine;

public class CurrencyRewardTargetView : MonoBehaviour
{
    [SerializeField]
    CurrencyType _currencyType;

    GameEntity _tutorialHand;

    void Awake()
    {
        var contexts = Contexts.sharedInstance;
        var target = contexts.game.CreateEntity();
        target.AddCurrencyRewardTarget(_currencyType);
        target.AddTransform(transform);
    }
}
