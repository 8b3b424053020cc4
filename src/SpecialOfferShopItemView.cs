/*
 * Shop tile for one special-offer bundle of premium money, a permanent multiplier and a time warp.
 * Setup fills the labels, using the text already on two of them as format strings. It also hooks
 * the buy button and the purchase callback and registers for active-offer events. The tile stays
 * visible only while its serialized offer type is in the active set. While the tile is enabled, a
 * coroutine refreshes the limited offer's remaining time once per second until its timer goes
 * away.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.Features.Common;
using TMPro;
using UnityEngine;

public class SpecialOfferShopItemView : MonoBehaviour, IAnyActiveSpecialOffersListener {
    [SerializeField]
    private TextMeshProUGUI _premiumMoneyAmount;
    [SerializeField]
    private TextMeshProUGUI _multiplierAmount;
    [SerializeField]
    private TextMeshProUGUI _timeWarpAmountText;
    [SerializeField]
    private TextMeshProUGUI _timeWarpCashRewardText;
    [SerializeField]
    private TextMeshProUGUI _timeRemainingText;
    [SerializeField]
    private SimpleButton _buyButton;
    [SerializeField]
    private TextMeshProUGUI _priceText;
    [SerializeField]
    private SpecialOffer _specialOfferType;

    private ISpecialOfferIAPProduct _specialOfferIapProduct;
    private string _timeWarpFormat;
    private string _timeRemainingFormat;

    private Contexts _contexts;

    public void Setup(ISpecialOfferIAPProduct specialOfferIapProduct, string price) {
        // The first Setup keeps the label's authored text as a format template; later calls would
        // otherwise read the already formatted text and lose the placeholder.
        if (String.IsNullOrEmpty(_timeWarpFormat)) {
            _timeWarpFormat = _timeWarpAmountText.text;
        }
        
        if (String.IsNullOrEmpty(_timeRemainingFormat)) {
            _timeRemainingFormat = _timeRemainingText.text;
        }

        _specialOfferIapProduct = specialOfferIapProduct;
        // MultiplierIndex picks an entry in the same shared multiplier table that the permanent
        // multiplier shop uses.
        int multiplier = PermanentMultiplierSystem.Multipliers[specialOfferIapProduct.MultiplierIndex];
        
        _premiumMoneyAmount.text = specialOfferIapProduct.PremiumMoneyAmount.FormatPremiumMoney();
        _multiplierAmount.text = $"x{multiplier}";
        
        int days = _specialOfferIapProduct.TimeWarpDays;
        _timeWarpAmountText.text = string.Format(_timeWarpFormat, days);
        // Days become seconds for the production estimate; for example, 2 days is 2 * 24 * 3600 =
        // 172800 seconds.
        _timeWarpCashRewardText.text = TimeWarpSystem.CalculateMoneyProductionIn(days * 24 * 3600).FormatMoney();
        _priceText.text = price;

        IAPService.Instance.OnPurchase += OnPurchase;
        _contexts = Contexts.sharedInstance;
        _contexts.app.isAsyncLoading = true;

        _contexts.game.CreateEntity().AddAnyActiveSpecialOffersListener(this);

        _buyButton.RemoveAllOnClickListeners();
        _buyButton.AddOnClickListener(() => { IAPService.Instance.BuyProduct(specialOfferIapProduct.id); });

        gameObject.SetActive(!SavegameService.Instance.savegame.BoughtSpecialOffers.Contains(specialOfferIapProduct.id));

        _contexts.game.CreateEntity().AddAnyActiveSpecialOffersListener(this);
        // Applies the current active set now rather than waiting for the next change; the handler
        // does not use the entity argument.
        OnAnyActiveSpecialOffers(null, _contexts.game.activeSpecialOffers.value);

        // StartCoroutine needs an active object; if the tile is inactive, OnEnable starts the
        // clock later.
        if (isActiveAndEnabled) {
            StopAllCoroutines();
            StartCoroutine(Clock());
        }
    }

    private void OnEnable() {
        // _contexts is assigned in Setup, so enabling the tile starts the clock only after Setup
        // has run.
        if(_contexts != null) {
            StopAllCoroutines();
            StartCoroutine(Clock());
        }
    }

    private void OnPurchase(IIAPProduct product, bool success) {
        if (product == null) {
            return;
        }

        if (_specialOfferIapProduct.id != product.id) {
            return;
        }

        // Only logs the result; this handler grants nothing.
        if (success) {
            Debug.Log("Bought " + _specialOfferIapProduct.id);
        } else {
            Debug.Log("Purchase of" + _specialOfferIapProduct.id + "failed");
        }
    }

    public void OnAnyActiveSpecialOffers(GameEntity entity, HashSet<SpecialOffer> value) {
        // Reads the set from the context, not from the value argument.
        HashSet<SpecialOffer> activeSpecialOffers = _contexts.game.activeSpecialOffers.value;
        gameObject.SetActive(activeSpecialOffers.Contains(_specialOfferType));
    }

    private IEnumerator Clock() {
        // Stops once there is no limited-offer entity or it has no timer, leaving the last text on
        // screen.
        while (_contexts.game.hasLimitedOffer && _contexts.game.limitedOfferEntity.hasTimer) {
            // Whole seconds left, truncated; a deadline in the past gives a negative value.
            long timeLeft = (long)(_contexts.game.limitedOfferEntity.timer.value - DateTime.UtcNow).TotalSeconds;
            _timeRemainingText.text = string.Format(_timeRemainingFormat, timeLeft.FormatTimeFromSeconds());
            yield return new WaitForSeconds(1f);
        }
    }
}
