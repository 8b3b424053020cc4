/*
 * At startup, makes sure the savegame has a shop discount schedule. It then creates the
 * fifty-percent discount entity once the start date has passed, but only for a player who has
 * bought nothing.
 */
using System;
using Entitas;
using UnityEngine;

public sealed class ShopDiscountSystem : IInitializeSystem {
    private readonly Contexts _contexts;

    public ShopDiscountSystem(Contexts contexts) { _contexts = contexts; }

    public void Initialize() {
        Savegame savegame = SavegameService.Instance.savegame;

        // Runs only when no schedule is saved yet; the start date is now plus the configured
        // number of days.
        if (savegame.ShopDiscount == null) {
            DateTime startDate = DateTime.UtcNow.AddDays(_contexts.config.game.ShopDiscount50DaysToStart);
            savegame.ShopDiscount = new ShopDiscountInfo(ShopDiscount.FiftyPercent, startDate);
        }

        if (DateTime.UtcNow > savegame.ShopDiscount.StartDate && savegame.HasBoughtAnything == false) {
            _contexts.game.CreateEntity().AddShopDiscount(ShopDiscount.FiftyPercent);
        }
    }
}
