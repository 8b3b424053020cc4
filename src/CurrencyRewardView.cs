/*
 * Plays the flying-coin effect for a currency reward. The Any event for spawned currency rewards
 * calls StartAnimation. That method spawns a batch of RewardParticle copies at the start point and
 * tweens each one along a curved path to the target inside one DOTween sequence. Each particle
 * fades on arrival, and all of them are destroyed two seconds after the last flight ends.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class CurrencyRewardView : MonoBehaviour, IAnySpawnCurrencyRewardListener
{
    [SerializeField]
    private RewardParticle _particlePrefab;
    [SerializeField]
    private SpriteWithColor[] _currencySprites;

    void Awake()
    {
        Contexts.sharedInstance.game.CreateEntity().AddAnySpawnCurrencyRewardListener(this);
    }

    public void OnAnySpawnCurrencyReward(GameEntity entity, CurrencyType type, ClampedDouble amount, Vector3 start, Transform end)
    {
        StartAnimation(type, start, end);
    }
    
    public void StartAnimation(CurrencyType currencyType, Vector3 startPos, Transform targetTransform)
    {
        Contexts.sharedInstance.game.CreateEntity().AddSoundEffect("CoinStart");

        var particles = new List<RewardParticle>();

        // The start point takes the target's depth, so the particles fly in a single z plane.
        startPos = new Vector3(startPos.x, startPos.y, targetTransform.position.z);

        // Jackpot and fortune-wheel rewards reuse the Money sprite. The resulting enum value
        // indexes _currencySprites, so that array needs an entry at each such value.
        CurrencyType spriteCurrencyType = (currencyType == CurrencyType.JackPot || currencyType == CurrencyType.FortuneWheel) ? CurrencyType.Money : currencyType;

        int count = 20;
        // Money, PremiumMoney and PrestigeMoney keep 20 particles, and JackPot and FortuneWheel
        // get 8. Any other type throws before a particle is spawned.
        switch (currencyType)
        {
            case CurrencyType.Money:
                break;
            case CurrencyType.PremiumMoney:
                break;
            case CurrencyType.PrestigeMoney:
                break;
            case CurrencyType.JackPot:
                count = 8;
                break;
            case CurrencyType.FortuneWheel:
                count = 8;
                break;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(currencyType), currencyType, null);
        }

        // Jackpot gets a tighter spread of ±0.2 units on x and y and faster flights, with
        // durations in 0.4–0.8 s instead of 0.8–1.6 s.
        float spread = (currencyType == CurrencyType.JackPot) ? 0.2f : 1;
        float minDuration = (currencyType == CurrencyType.JackPot) ? 0.4f : 0.8f;
        
        for (int i = 0; i < count; i++)
        {
            RewardParticle newParticle = Instantiate(_particlePrefab, transform);
            newParticle.transform.position = startPos;
            newParticle.Setup(spriteCurrencyType, _currencySprites[(int)spriteCurrencyType].Sprite, _currencySprites[(int)spriteCurrencyType].Color);
            particles.Add(newParticle);
        }

        Sequence sequence = DOTween.Sequence();

        foreach (var particle in particles)
        {
            // The middle point is a random offset from the start, so Catmull-Rom bends each path
            // differently. The target position is read once here, so later movement of the target
            // is not followed.
            Vector3[] path =
            {
                new Vector3(startPos.x, startPos.y, targetTransform.position.z),
                new Vector3(startPos.x + Random.Range(-spread, spread), startPos.y + Random.Range(-spread, spread), targetTransform.position.z),
                targetTransform.position
            };

            // Each flight starts at a random time in the first 0.5 s of the sequence, overlapping
            // the others, and fades its particle when it lands.
            sequence.Insert(Random.Range(0f, (0.5f)), particle.transform.DOPath(path, Random.Range(minDuration, (2*minDuration)),
                    PathType.CatmullRom).SetEase(Ease.InQuad)
                .OnComplete(() => { particle.FadeOut(); }));
        }

        // The interval is appended after the latest inserted tween ends, which gives the 0.2 s
        // fade-outs time to finish. For example, a 0.4 s start plus a 1.6 s flight puts
        // destruction at 4 s.
        sequence.AppendInterval(2f);
        sequence.OnComplete((() =>
        {
            foreach (var particle in particles)
            {
                Destroy(particle.gameObject);
            }
        }));
    }
}
