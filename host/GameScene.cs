// Scene 1 (build index 1), the game: the game controller with its parent views and audio source, and the
// scene-placed UI (money, bottom buttons, ribbons, panels closed until opened, tutorial targets, currency
// reward targets). Fields that point across objects, and the numbers the views need, are set here; every
// other Unity-object field gets a blank placeholder child named after the field.
using System;
using Game.Features.PrestigeUpgrades;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using static SceneKit;

public static class GameScene
{
    /// <summary>
    /// GameHost.Start registers this under build index 1. Fields are set by name through
    /// SceneKit.Set, which searches base classes and throws MissingFieldException for an unknown
    /// name, so renaming a serialized field breaks the scene build.
    /// </summary>
    public static void Build()
    {
        var camera = Obj("Main Camera", null);
        camera.tag = "MainCamera";
        camera.AddComponent<SafeAreaCamera>();

        var game = Obj("Game", null);
        var controller = game.AddComponent<GameControllerBehaviour>();
        Set(controller, "_audioSource", Add<UnityAudioSource>("AudioSource", game.transform));

        // An inactive holder with no parent. At the end it receives the daily reward tiles, which
        // stay hidden there while the panel copies them.
        var templates = Obj("Templates", null, false).transform;
        var canvasObject = Obj("Canvas", null);
        // A 1080 by 1920 portrait reference resolution for the safe-area canvas.
        Set(canvasObject.AddComponent<SafeAreaCanvas>(), "_referenceResolution", new Vector2(1080, 1920));
        var canvas = canvasObject.transform;

        // The factory: machines, belt and seller in a scroll view that the ribbons follow.
        var scroll = Add<ScrollRect>("GameScroll", canvas);
        var content = Obj("Content", scroll.transform).transform;
        // Machines, belt and seller head are children of this content, so they move with the
        // scroll; the same ScrollRect is handed to the ribbons below.
        scroll.content = (RectTransform)content;
        controller.machineParent = Add<UnityView>("Machines", content);
        controller.beltParent = Add<UnityView>("Belt", content);
        Set(controller, "_sellerHeadParent", Add<UnityView>("SellerHead", content));

        // MoneyView and MultipleUpgradeButton get no explicit fields: Fill(canvas) below gives all
        // their unset Unity-object fields placeholders.
        Add<MoneyView>("MoneyView", canvas);
        Add<MultipleUpgradeButton>("MultipleUpgradeButton", canvas);
        var targets = Obj("RewardTargets", canvas).transform;
        // One target per CurrencyType value, named after that value, so a new currency gets its
        // target without a change here.
        foreach (CurrencyType type in Enum.GetValues(typeof(CurrencyType)))
            Set(Add<CurrencyRewardTargetView>(type.ToString(), targets), "_currencyType", type);
        var rewards = Add<CurrencyRewardView>("CurrencyRewards", canvas);
        // Sized by the enum's value count, one entry per currency, each with a white Color; no
        // sprite is set here.
        var sprites = new SpriteWithColor[Enum.GetValues(typeof(CurrencyType)).Length];
        for (var i = 0; i < sprites.Length; i++) sprites[i] = new SpriteWithColor { Color = Color.white };
        Set(rewards, "_currencySprites", sprites);

        // Panels, closed until a button opens them.
        var upgradePanel = Add<UpgradePanelView>("UpgradePanel", canvas, false);
        var prestigePanel = Add<PrestigePanelView>("PrestigePanel", canvas, false);
        var shopPanel = Add<ShopPanelView>("ShopPanel", canvas, false);
        var boostPanel = Add<ManagersPanelView>("BoostPanel", canvas, false);
        var adPanel = Add<AdPanelView>("AdPanel", canvas, false);
        var dailyPanel = Add<DailyRewardsPanelView>("DailyRewardsPanel", canvas, false);
        var wheelPanel = Add<FortuneWheelPanelView>("FortuneWheelPanel", canvas, false);
        var settingsPanel = Add<SettingsPanelView>("SettingsPanel", canvas, false);

        // Upgrades: one tab per card list; the cards are parented to the game controller's parent views.
        var cash = Obj("CashUpgrades", upgradePanel.transform);
        Set(upgradePanel, "_cashUpgradesTransform", cash.transform);
        Set(controller, "_upgradesParent", Add<UnityView>("Content", cash.transform));
        var buyAllCash = Obj("BuyAll", cash.transform);
        Set(upgradePanel, "_buyAllCashUpgradesPanel", buyAllCash);
        Set(upgradePanel, "_buyAllCashUpgradesButton", Add<UpgradeButton>("BuyAllButton", buyAllCash.transform));
        var prestige = Obj("PrestigeUpgrades", upgradePanel.transform);
        Set(upgradePanel, "_prestigeUpgradesTransform", prestige.transform);
        Set(controller, "_prestigeUpgradesParent", Add<UnityView>("Content", prestige.transform));
        var buyAllPrestige = Obj("BuyAll", prestige.transform);
        Set(upgradePanel, "_buyAllPrestigeUpgradesPanel", buyAllPrestige);
        Set(upgradePanel, "_buyAllPrestigeUpgradesButton", Add<PrestigeUpgradeButton>("BuyAllButton", buyAllPrestige.transform));
        var unlocks = Obj("Unlocks", upgradePanel.transform);
        Set(upgradePanel, "_unlocksTransform", unlocks.transform);
        Set(controller, "_milestoneUnlocksParent", Add<UnityView>("Content", unlocks.transform));

        // Named prestigeButton so the path PrestigePanel/prestigeButton taps it; the hint child
        // marks it as the tutorial's PrestigeClaim target.
        var claim = Add<Button>("prestigeButton", prestigePanel.transform);
        Set(prestigePanel, "_prestigeButton", claim);
        Hint("PrestigeClaimHint", claim.transform, FeatureButton.PrestigeClaim);

        Add<PermanentBoostView>("PermanentBoost", boostPanel.transform);

        var wheel = Obj("wheelTransform", wheelPanel.transform).transform;
        Set(wheelPanel, "_wheelTransform", (RectTransform)wheel);
        // Eight slot children, Slot0 to Slot7, passed in index order.
        var slots = new RectTransform[8];
        for (var i = 0; i < slots.Length; i++) slots[i] = (RectTransform)Obj("Slot" + i, wheel).transform;
        Set(wheelPanel, "_slots", slots);

        // Each goes through ButtonView, so the Button sits on the named object and a tap on that
        // name reaches it.
        ButtonView<RestorePurchaseButtonView>("RestorePurchaseButton", settingsPanel.transform);
        ButtonView<RateUsButtonView>("RateUsButton", settingsPanel.transform);
        ButtonView<ResetProgressButtonView>("ResetProgressButton", settingsPanel.transform);

        // Bottom bar: the buttons that open the panels, revealed by the tutorial stage.
        var bottom = Add<BottomUiManager>("BottomUi", canvas);
        var upgradeButton = Add<UpgradePanelButton>("UpgradePanelButton", bottom.transform);
        Set(upgradeButton, "_panelTransform", upgradePanel.transform);
        // Two tutorial targets sit under the upgrade panel button, one for Manager and one for
        // Upgrades.
        Hint("ManagerHint", upgradeButton.transform, FeatureButton.Manager);
        Hint("UpgradesHint", upgradeButton.transform, FeatureButton.Upgrades);
        var prestigeButton = Add<PrestigePanelButton>("PrestigePanelButton", bottom.transform);
        Set(prestigeButton, "_panelTransform", prestigePanel.transform);
        Hint("PrestigeHint", prestigeButton.transform, FeatureButton.Prestige);
        var shopButton = Add<ShopPanelButton>("ShopPanelButton", bottom.transform);
        Set(shopButton, "_shopPanel", shopPanel);
        var boostButton = Add<BoostPanelButton>("BoostPanelButton", bottom.transform);
        Set(boostButton, "_panelTransform", boostPanel.transform);
        Set(boostButton, "_boostPanel", boostPanel);
        // A plain PanelButton pointing at the ad panel, with the highlight view on the same object
        // and the clock as a child.
        var adBoostButton = Add<PanelButton>("AdBoostButton", bottom.transform);
        Set(adBoostButton, "_panelTransform", adPanel.transform);
        adBoostButton.gameObject.AddComponent<AdHighlightButtonView>();
        Add<AdBoostClockView>("AdBoostClock", adBoostButton.transform);
        Set(bottom, "_shopButtonParent", shopButton.gameObject);
        Set(bottom, "_upgradesButtonParent", upgradeButton.gameObject);
        Set(bottom, "_boostsButtonParent", boostButton.gameObject);
        Set(bottom, "_prestigeButtonParent", prestigeButton);
        Set(bottom, "_adBoostButtonParent", adBoostButton.gameObject);
        // Settings opens from its own button on the canvas, outside the bottom bar.
        Set(Add<SettingsButton>("SettingsButton", canvas), "_panelTransform", settingsPanel.transform);

        // Ribbons at the side: one size range for all, each opening its panel or offer.
        var ribbons = Add<RibbonManagerView>("Ribbons", canvas);
        Set(ribbons, "_minSizeDelta", 120f);
        Set(ribbons, "_maxSizeDelta", 420f);
        Set(ribbons, "_height", 120f);
        Set(ribbons, "_targetScrollRect", scroll);
        Set(ribbons, "_rectTransform", ribbons.transform);
        // Adds a ribbon of type T under the manager, stores it in the named manager field and
        // returns it, so callers can chain further Set calls.
        T Ribbon<T>(string name, string field) where T : RibbonView
        {
            var ribbon = Add<T>(name, ribbons.transform);
            Set(ribbons, field, ribbon);
            return ribbon;
        }
        var adBoostRibbon = Ribbon<AdBoostRibbon>("AdBoostRibbon", "_adBoostRibbon");
        Set(adBoostRibbon, "_panelTransform", (RectTransform)adPanel.transform);
        // The ad boost ribbon scales to 1.2 times over 0.25 seconds and loops 2 times.
        Set(adBoostRibbon, "_scaleTarget", Vector3.one * 1.2f);
        Set(adBoostRibbon, "_scaleDuration", 0.25f);
        Set(adBoostRibbon, "_scaleLoops", 2);
        Set(Ribbon<DailyRewardButtonView>("DailyRewardRibbon", "_dailyRewardRibbon"), "_dailyRewardsPanel", dailyPanel);
        Set(Ribbon<FortuneWheelPanelButton>("FortuneWheelRibbon", "_fortuneWheelRibbon"), "_panelTransform", wheelPanel.transform);
        Ribbon<TimeWarpOfferButtonView>("TimeWarpOfferRibbon", "_timeWarpOfferRibbon");
        // The three pack ribbons share SpecialPackRibbon and differ only by _offerType and the
        // manager field they fill.
        Set(Ribbon<SpecialPackRibbon>("StarterPackRibbon", "_specialPackRibbon"), "_offerType", SpecialOffer.StarterPack);
        Set(Ribbon<SpecialPackRibbon>("ExpertPackRibbon", "_expertPackRibbon"), "_offerType", SpecialOffer.ExpertPack);
        Set(Ribbon<SpecialPackRibbon>("ProPackRibbon", "_proPackRibbon"), "_offerType", SpecialOffer.ProPack);
        Set(Ribbon<SettingsRibbonView>("SettingsRibbon", "_settingsRibbon"), "_settingsPanelView", settingsPanel);

        Set(controller, "_flyingRewardParent", Add<UnityView>("FlyingRewards", canvas));
        // Popups is added last among the canvas children, so in Unity's sibling order it draws
        // over everything added before it, flying rewards included.
        controller.panelParent = Add<UnityView>("Popups", canvas);

        // Fill runs after every explicit Set, so it only fills what is still unset, and it adds an
        // Image to each Button that lacks one. The steps below read objects Fill created, so they
        // must follow it.
        Fill(canvas);
        Fill(game.transform);

        // The shop's three offer rows, in the order of the offer products (1 starter, 2 expert, 3 pro).
        var offers = new[] { SpecialOffer.StarterPack, SpecialOffer.ExpertPack, SpecialOffer.ProPack };
        for (var i = 0; i < offers.Length; i++)
        {
            // When i is 0 this reads _specialOfferShopItem1 and gives it StarterPack. The item and
            // its texts are placeholders that Fill made, so a Get before Fill would return null.
            var item = Get<SpecialOfferShopItemView>(shopPanel, "_specialOfferShopItem" + (i + 1));
            Set(item, "_specialOfferType", offers[i]);
            Get<TextMeshProUGUI>(item, "_timeWarpAmountText").text = "{0} days of profit";
            Get<TextMeshProUGUI>(item, "_timeRemainingText").text = "{0} left";
        }

        // The daily reward tiles that the panel copies (fields named *Prefab get templates by themselves).
        Template(dailyPanel, "_diamondDailyRewardView", templates, "DiamondDailyReward");
        Template(dailyPanel, "_investorDailyRewardView", templates, "InvestorDailyReward");
        Template(dailyPanel, "_timeWarpDailyRewardView", templates, "TimeWarpDailyReward");
        Template(dailyPanel, "_permaMultiDailyRewardView", templates, "PermaMultiDailyReward");
    }

    /// <summary>A button view whose button is on its own object, so the path taps it.</summary>
    static void ButtonView<T>(string name, Transform parent) where T : MonoBehaviour
    {
        var button = Add<Button>(name, parent);
        Set(button.gameObject.AddComponent<T>(), "_button", button);
    }
}
