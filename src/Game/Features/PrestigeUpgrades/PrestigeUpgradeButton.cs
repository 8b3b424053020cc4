/*
 * Extends the bevel button with a cost label. Setup applies the prestige colors and sprites and
 * caches the cannot-afford color, SetInteractable uses that color to tint the label, and SetCost
 * writes the formatted prestige cost into it.
 */
using Game.Features.Common;
using TMPro;
using UnityEngine;

namespace Game.Features.PrestigeUpgrades
{
    public class PrestigeUpgradeButton : BevelButton
    {
        [SerializeField] private TextMeshProUGUI _upgradeCost;

        private Color _cannotAffordColor;

        public void Setup(IColorConfig colorConfig, ISpriteConfig spriteConfig)
        {
            SetupColors(colorConfig.PrestigeColor, colorConfig.buyButtonInactive);
            SetupSprites(spriteConfig);

            // Read from the shared config context rather than from the colorConfig argument; until
            // Setup runs, this field holds Unity's default Color, which is transparent black.
            _cannotAffordColor = Contexts.sharedInstance.config.view.colorConfig.cannotAfford;
        }

        public override void SetInteractable(bool isInteractable)
        {
            base.SetInteractable(isInteractable);

            // An interactable button shows a white cost label; a non-interactable one uses the
            // cached cannot-afford tint.
            _upgradeCost.color = isInteractable ? Color.white : _cannotAffordColor;
        }

        public void SetCost(ClampedDouble cost)
        {
            _upgradeCost.text = cost.FormatPrestigeMoney();
        }
    }
}
