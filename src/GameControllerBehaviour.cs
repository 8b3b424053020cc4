/*
 * Starts the game once the app reports it is initialized, and saves progress while it runs. Awake
 * only registers an app-context listener; the initialized callback activates the object, builds
 * the GameController, tags each new input entity for destroy cleanup, and registers the scene
 * containers as flagged game entities with views. It then loads the balancing tables and
 * initializes the controller, and only after that do Update and pausing act. A coroutine saves
 * every 10 seconds, and pausing or quitting runs StartIdle, which fixes the idle start date and
 * stores each machine's remaining timer before saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;

public class GameControllerBehaviour : MonoBehaviour, IAnyAppInitializedListener
{
    public UnityView machineParent;
    public UnityView beltParent;
    public UnityView panelParent;

    [SerializeField]
    UnityView _upgradesParent;
    [SerializeField]
    UnityView _prestigeUpgradesParent;
    [SerializeField]
    UnityView _milestoneUnlocksParent;
    [SerializeField]
    UnityView _sellerHeadParent;    
    [SerializeField]
    UnityView _flyingRewardParent;     
    [SerializeField]
    UnityAudioSource _audioSource; 

    Contexts _contexts;
    GameController _gameController;

    bool _isInitialized;

    void Awake()
    {
        // The listener entity lives in the app context; OnAnyAppInitialized is called when that
        // event fires.
        Contexts.sharedInstance.app.CreateEntity().AddAnyAppInitializedListener(this);
    }

    public void OnAnyAppInitialized(AppEntity entity)
    {
        gameObject.SetActive(true);

        Debug.Log("Initializing game systems");

        _contexts = Contexts.sharedInstance;

        _gameController = new GameController(Contexts.sharedInstance);

        // Every input entity is flagged destroyed as soon as it is created, so the destroy cleanup
        // removes it and it lasts at most one cleanup pass.
        _contexts.input.OnEntityCreated += (context, e) =>
        {
            ((InputEntity)e).isDestroyed = true;
        };

        // The coroutine stops when this object is disabled or destroyed, so autosaving is tied to
        // this behaviour's lifetime.
        StartCoroutine(SaveRoutine());

        // Each container is a game entity pairing a flag with a scene view, so systems can find a
        // container by its flag.
        var machinePanelEntity = _contexts.game.CreateEntity();
        machinePanelEntity.isMachineParent = true;
        machinePanelEntity.AddView(machineParent);
        
        var beltPanelEntity = _contexts.game.CreateEntity();
        beltPanelEntity.isBeltParent = true;
        beltPanelEntity.AddView(beltParent);
        
        var panelParentEntity = _contexts.game.CreateEntity();
        panelParentEntity.isPanelParent = true;
        panelParentEntity.AddView(panelParent);

        var upgradesParentEntity = _contexts.game.CreateEntity();
        upgradesParentEntity.isUpgradesParent = true;
        upgradesParentEntity.AddView(_upgradesParent);
        
        var prestigeParentEntity = _contexts.game.CreateEntity();
        prestigeParentEntity.isPrestigeUpgradesParent = true;
        prestigeParentEntity.AddView(_prestigeUpgradesParent);
        
        var milestoneParentEntity = _contexts.game.CreateEntity();
        milestoneParentEntity.isMilestoneUnlocksParent = true;
        milestoneParentEntity.AddView(_milestoneUnlocksParent);

        
        var sellerHeadParentEntity = _contexts.game.CreateEntity();
        sellerHeadParentEntity.isSellerHeadParent = true;
        sellerHeadParentEntity.AddView(_sellerHeadParent);
        
        var flyingRewardParentEntity = _contexts.game.CreateEntity();
        flyingRewardParentEntity.isFlyingRewardParent = true;
        flyingRewardParentEntity.AddView(_flyingRewardParent);

        _contexts.game.SetAudioSource(_audioSource);

        // The balancing tables are stored in the config context before Initialize runs, so they
        // are already present when the controller's systems initialize.
        InitializeBalancingData();

        _gameController.Initialize();

        // Set only after Initialize succeeds; until then Update and OnApplicationPause return
        // early.
        _isInitialized = true;
        
        IAPService.Instance.GetStoreController((x,y) =>
        {
            Debug.Log("Initialized IAP Controller");
        });
    }

    void Update()
    {
        if (!_isInitialized)
        {
            return;
        }

        _gameController.Execute();
    }

    /// <summary>
    /// Deserializes six JSON lists from the raw balancing data and turns each into a dictionary.
    /// Machine upgrades are keyed by the (MachineId, MultiplierLevel) pair, automation and
    /// cost-reduction entries by MachineId, and prestige entries by Id. ToDictionary throws on a
    /// duplicate key, and a list that deserializes to null throws before anything is stored.
    /// </summary>
    private void InitializeBalancingData()
    {
        var list = JsonConvert.DeserializeObject<List<MachineUpgradeDto>>(_contexts.config.game.rawBalancingData.GetCashUpgrades());
        var listAutomation = JsonConvert.DeserializeObject<List<AutomationManagerDto>>(_contexts.config.game.rawBalancingData.GetAutomationManagerJson());
        var listCostReduction = JsonConvert.DeserializeObject<List<CostReductionManagerDto>>(_contexts.config.game.rawBalancingData.GetCostReductionManagerJson());

    var listMultipliersPrestige = JsonConvert.DeserializeObject<List<PrestigeMultiplierUpgradeDto>>(_contexts.config.game.rawBalancingData.GetPrestigeUpgradesMultipliers());
    var listEffectsPrestige = JsonConvert.DeserializeObject<List<PrestigeEffectUpgradeDto>>(_contexts.config.game.rawBalancingData.GetPrestigeUpgradesEffect());
    var listAdditionalLevels = JsonConvert.DeserializeObject<List<PrestigeAddedLevelsUpgradeDto>>(_contexts.config.game.rawBalancingData.GetPrestigeUpgradesAdditionalLevels());


        _contexts.config.SetBalancingDataForMachines(
            list.ToDictionary(x => new MultiplierId(x.MachineId, x.MultiplierLevel), x => x),
            listAutomation.ToDictionary(x => x.MachineId, x => x),
            listCostReduction.ToDictionary(x => x.MachineId, x => x),
            listMultipliersPrestige.ToDictionary(x => x.Id, x => x),
            listEffectsPrestige.ToDictionary(x => x.Id, x => x),
            listAdditionalLevels.ToDictionary(x => x.Id, x => x)
            );
        
        
    }

    private IEnumerator SaveRoutine()
    {
        while (true)
        {
            // Each loop waits 10 seconds of scaled game time and then saves.
            yield return new WaitForSeconds(10);

            Save();
        }
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        if (!_isInitialized)
        {
            return;
        }
        
        // Only the move into the paused state starts idling; resuming does nothing here.
        if (pauseStatus)
        {
            StartIdle();
        }
    }

    private void OnApplicationQuit()
    {
        StartIdle();
    }

    /// <summary>
    /// StartIdle starts the idle period only when the previous idle cash was collected, then clears
    /// that flag. Later calls therefore keep the same start date until the cash is collected again.
    /// </summary>
    private void StartIdle()
    {
        if (SavegameService.Instance.savegame.IdleCashWasCollected)
        {
            SavegameService.Instance.savegame.StartedToIdleDate = DateTime.UtcNow;
        }
        SavegameService.Instance.savegame.IdleCashWasCollected = false;
        
        foreach (var savegameMachine in SavegameService.Instance.savegame.machines)
        {
            // Looks the machine up through the MachineId entity index; a saved machine with no
            // matching entity is not handled here.
            var machineEntity = _contexts.game.GetEntityWithMachineId(savegameMachine.Id);

            if (machineEntity.hasTimer)
            {
                // The stored value is positive when the timer ends in the future and negative when
                // it has already passed, e.g. 30 s left stores 30 and 30 s overdue stores -30.
                savegameMachine.SecondsLeftOnTimer = (long)(machineEntity.timer.value - DateTime.UtcNow).TotalSeconds;
            }
        }
        
        SavegameService.Instance.Save();
    }

    /// <summary>
    /// While IdleCashWasCollected stays true, each autosave moves StartedToIdleDate to now, so the
    /// idle period counts from the latest save. Unlike StartIdle, this never clears the flag.
    /// </summary>
    private void Save()
    {
        if (SavegameService.Instance.savegame.IdleCashWasCollected)
        {
            SavegameService.Instance.savegame.StartedToIdleDate = DateTime.UtcNow;
        }
        
        SavegameService.Instance.Save();
    }
}
