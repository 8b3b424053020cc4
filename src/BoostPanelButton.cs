/*
 * A panel button that also sets up the boost shop once the base button setup has run.
 */
using UnityEngine;

public class BoostPanelButton : PanelButton {
    [SerializeField] ManagersPanelView _boostPanel;

    public override void Start() {
        base.Start();

        _boostPanel.InitializeBoostShop();
    }
}
