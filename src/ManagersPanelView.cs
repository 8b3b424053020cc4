/*
 * Panel holding four time-warp and six permanent-multiplier shop item views, all assigned in the
 * inspector. InitializeBoostShop gives each item a fixed pair of numbers through its Setup method.
 * DisableShopItems calls Disable on all ten items. Every value lives in these calls, so a change
 * to the shop's offers means editing them here.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManagersPanelView : PanelView
{
    [SerializeField] private TimeWarpShopItemView _timeWarpShopItem1;
    [SerializeField] private TimeWarpShopItemView _timeWarpShopItem2;
    [SerializeField] private TimeWarpShopItemView _timeWarpShopItem3;
    [SerializeField] private TimeWarpShopItemView _timeWarpShopItem4;
    [SerializeField] private PermanentMultiplierShopItemView _permanentMultiShopItem1;
    [SerializeField] private PermanentMultiplierShopItemView _permanentMultiShopItem2;
    [SerializeField] private PermanentMultiplierShopItemView _permanentMultiShopItem3;
    [SerializeField] private PermanentMultiplierShopItemView _permanentMultiShopItem4;
    [SerializeField] private PermanentMultiplierShopItemView _permanentMultiShopItem5;
    [SerializeField] private PermanentMultiplierShopItemView _permanentMultiShopItem6;
    /// <summary>
    /// Covers the same ten fields as InitializeBoostShop; a newly added item field must be listed
    /// in both methods.
    /// </summary>
    private void DisableShopItems()
    {
        _timeWarpShopItem1.Disable();
        _timeWarpShopItem2.Disable();
        _timeWarpShopItem3.Disable();
        _timeWarpShopItem4.Disable();
        _permanentMultiShopItem1.Disable();
        _permanentMultiShopItem2.Disable();
        _permanentMultiShopItem3.Disable();
        _permanentMultiShopItem4.Disable();
        _permanentMultiShopItem5.Disable();
        _permanentMultiShopItem6.Disable();
    }

    public void InitializeBoostShop()
    {
        // The first time-warp argument rises 1, 7, 14, 28 together with the second value 150 to
        // 1200.
        _timeWarpShopItem1.Setup(1, 150);
        _timeWarpShopItem2.Setup(7, 500);
        _timeWarpShopItem3.Setup(14, 800);
        _timeWarpShopItem4.Setup(28, 1200);
        // Permanent multiplier items receive the sequential first values 0 to 5, and their second
        // values grow from 200 to 22000.
        _permanentMultiShopItem1.Setup(0, 200);
        _permanentMultiShopItem2.Setup(1, 500);
        _permanentMultiShopItem3.Setup(2, 1000);
        _permanentMultiShopItem4.Setup(3, 3000);
        _permanentMultiShopItem5.Setup(4, 12000);
        _permanentMultiShopItem6.Setup(5, 22000);
    }
}
