/*
 * Runs the staged tutorial. Whenever any game entity's Upgradable changes or the money changes, it
 * calls the handler for the active stage. Each handler moves Tutorial components between machine
 * and feature-button entities and moves to the next stage once that stage's goal is met. Stage 0
 * is a pause, and while paused, the last completed stage picks a check that resumes the next stage
 * once the player can afford it or has earned enough. The game context's TutorialStage publishes
 * the completed stage, and Initialize sets both it and the active stage from the savegame.
 */
using System.Collections.Generic;
using Entitas;

public sealed class TutorialSystem : MultiReactiveSystem<Entity, Contexts>, IInitializeSystem {
    readonly Contexts _contexts;

    /// <summary>
    /// These are cached once in Initialize, and the handlers read their components without null
    /// checks, so machines 1 and 2 must exist by then.
    /// </summary>
    GameEntity _firstMachine;
    GameEntity _secondMachine;

    /// <summary>
    /// The active stage runs from 1 to 6, or is 0 while paused and waiting for a resume condition.
    /// </summary>
    int _tutorialStage;
    /// <summary>
    /// This is not loaded from the save. It starts at 0, and the pause switch has no case for 0.
    /// </summary>
    int _maxTutorialStageCompleted;

    public TutorialSystem(Contexts contexts) : base(contexts) {
        _contexts = contexts;
    }

    protected override ICollector[] GetTrigger(Contexts contexts) {
        return new ICollector[] {
            contexts.game.CreateCollector(GameMatcher.Upgradable),
            contexts.gameState.CreateCollector(GameStateMatcher.Money)
        };
    }

    /// <summary>
    /// The handlers ignore the collected entities and read state again, so every trigger passes.
    /// </summary>
    protected override bool Filter(Entity entity) {
        return true;
    }

    public void Initialize() {
        _tutorialStage = SavegameService.Instance.savegame.TutorialStage;

        _firstMachine = _contexts.game.GetEntityWithMachineId(1);
        _secondMachine = _contexts.game.GetEntityWithMachineId(2);

        // Publishes the loaded value unchanged, before any Execute runs.
        _contexts.game.ReplaceTutorialStage(_tutorialStage);
    }

    protected override void Execute(List<Entity> entities) {
        // Stage values outside 0 to 6 match no case and do nothing.
        switch (_tutorialStage) {
            case 0:
                HandleTutorialPause();
                break;
            case 1:
                HandleTutorialStageOne();
                break;
            case 2:
                HandleTutorialStageTwo();
                break;
            case 3:
                HandleTutorialStageThree();
                break;
            case 4:
                HandleTutorialStageFour();
                break;
            case 5:
                HandleTutorialStageFive();
                break;
            case 6:
                HandleTutorialStageSix();
                break;
        }
    }

    void HandleTutorialPause() {
        switch (_maxTutorialStageCompleted) {
            // Completing stage 1 needs no resume check, because the stage-one handler goes
            // straight to stage 2.
            case 1:
                // Nothing to do.
                break;
            case 2:
                HandlePauseAtTutorialStageTwo();
                break;
            case 3:
                HandlePauseAtTutorialStageThree();
                break;
            case 4:
                HandlePauseAtTutorialStageFour();
                break;
            case 5:
                HandlePauseAtTutorialStageFive();
                break;
        }
    }

    void HandleTutorialStageOne() {
        // The hint is replaced on every run: ClickOtherButton once the first machine is
        // upgradable, ClickButton before that.
        _firstMachine.ReplaceTutorial(_firstMachine.upgradable.value ? TutorialType.ClickOtherButton : TutorialType.ClickButton);

        // The goal is met when the second machine becomes upgradable: the hint is removed, stage 2
        // starts and 1 is published as completed.
        if (_secondMachine.upgradable.value) {
            if (_firstMachine.hasTutorial) {
                _firstMachine.RemoveTutorial();
            }

            _tutorialStage = 2;
            _maxTutorialStageCompleted = 1;

            _contexts.game.ReplaceTutorialStage(1);
        }
    }

    void HandleTutorialStageTwo() {
        // The hint goes on the second machine while it is upgradable or already leveled, and
        // otherwise points back at the first machine.
        if (_secondMachine.upgradable.value) {
            // Removals check first, because Entitas throws when a component is removed that is
            // absent or added that is already there.
            if (_firstMachine.hasTutorial) {
                _firstMachine.RemoveTutorial();
            }

            _secondMachine.ReplaceTutorial(TutorialType.ClickButton);
        } else if (_secondMachine.level.value > 0) {
            if (_firstMachine.hasTutorial) {
                _firstMachine.RemoveTutorial();
            }

            _secondMachine.ReplaceTutorial(TutorialType.ClickOtherButton);
        } else {
            if (_secondMachine.hasTutorial) {
                _secondMachine.RemoveTutorial();
            }

            _firstMachine.ReplaceTutorial(TutorialType.ClickOtherButton);
        }

        // The cost of automation manager entry 1 is the threshold for the manager step.
        double cost = _contexts.config.balancingDataForMachines.AutomationManagers[1].Cost;

        // The three exit checks run in order, and each may overwrite the stage, so the last one
        // that matches wins.
        if (_secondMachine.level.value >= 10) {
            if (_secondMachine.hasTutorial) {
                _secondMachine.RemoveTutorial();
            }

            _tutorialStage = 3;
            _maxTutorialStageCompleted = 2;

            _contexts.game.ReplaceTutorialStage(2);
        }
        
        // The test is strictly greater: with a cost of 100, money of 100 stays in stage 2 and
        // 100.5 moves to stage 3.
        if (_contexts.gameState.money.value > cost) {
            if (_secondMachine.hasTutorial) {
                _secondMachine.RemoveTutorial();
            }

            _tutorialStage = 3;
            _maxTutorialStageCompleted = 2;

            _contexts.game.ReplaceTutorialStage(2);
        }

        if (_contexts.game.GetEntityWithMachineId(3) != null) {
            // If machine 3 exists but is at level 0, the method ends here and any earlier move to
            // stage 3 stands.
            if (_contexts.game.GetEntityWithMachineId(3).level.value == 0) return;

            if (_secondMachine.hasTutorial) {
                _secondMachine.RemoveTutorial();
            }

            // A leveled machine 3 pauses the tutorial instead of entering stage 3, and the
            // stage-two pause check later resumes stage 3 once money exceeds the manager cost.
            _tutorialStage = 0;
            _maxTutorialStageCompleted = 2;

            _contexts.game.ReplaceTutorialStage(2);
        }
    }

    /// <summary>
    /// Resumes stage 3 without publishing anything, because stage 3 publishes when it completes.
    /// </summary>
    void HandlePauseAtTutorialStageTwo() {
        double cost = _contexts.config.balancingDataForMachines.AutomationManagers[1].Cost;
        
        if (_contexts.gameState.money.value > cost) {
            _tutorialStage = 3;
        }
    }

    void HandleTutorialStageThree() {
        // With no FirstManager button entity, the step ends: the Manager hint is cleared, the
        // tutorial pauses and 3 is published.
        if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.FirstManager) == null) {
            if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.Manager).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.Manager).RemoveTutorial();
            }

            _tutorialStage = 0;
            _maxTutorialStageCompleted = 3;

            _contexts.game.ReplaceTutorialStage(3);

            return;
        }
        
        double cost = _contexts.config.balancingDataForMachines.AutomationManagers[1].Cost;
        
        // Both buttons show hints only while the manager is affordable, and lose them when money
        // drops back to the cost or below.
        if (_contexts.gameState.money.value > cost) {
            if (!_contexts.game.GetEntityWithFeatureButton(FeatureButton.Manager).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.Manager).AddTutorial(TutorialType.ClickButton);
            }

            if (!_contexts.game.GetEntityWithFeatureButton(FeatureButton.FirstManager).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.FirstManager).AddTutorial(TutorialType.ClickButton);
            }
        } else {
            if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.Manager).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.Manager).RemoveTutorial();
            }

            if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.FirstManager).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.FirstManager).RemoveTutorial();
            }
        }
    }

    void HandlePauseAtTutorialStageThree() {
        // The threshold is the upgrade keyed by machine 1 at multiplier level 1.
        MultiplierId multiplierId = new MultiplierId(1, 1);
        double cost = _contexts.config.balancingDataForMachines.UpgradesForMachines[multiplierId].Cost;
        
        if (_contexts.gameState.money.value > cost) {
            _tutorialStage = 4;
        }
    }

    void HandleTutorialStageFour() {
        // Follows the same pattern as stage 3, for the Upgrades and FirstUpgrade buttons.
        if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.FirstUpgrade) == null) {
            if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.Upgrades).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.Upgrades).RemoveTutorial();
            }

            _tutorialStage = 0;
            _maxTutorialStageCompleted = 4;

            _contexts.game.ReplaceTutorialStage(4);

            return;
        }
        
        MultiplierId multiplierId = new MultiplierId(1, 1);
        double cost = _contexts.config.balancingDataForMachines.UpgradesForMachines[multiplierId].Cost;
        
        if (_contexts.gameState.money.value > cost) {
            if (!_contexts.game.GetEntityWithFeatureButton(FeatureButton.Upgrades).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.Upgrades).AddTutorial(TutorialType.ClickButton);
            }

            if (!_contexts.game.GetEntityWithFeatureButton(FeatureButton.FirstUpgrade).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.FirstUpgrade).AddTutorial(TutorialType.ClickButton);
            }
        } else {
            if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.Upgrades).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.Upgrades).RemoveTutorial();
            }

            if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.FirstUpgrade).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.FirstUpgrade).RemoveTutorial();
            }
        }
    }

    void HandlePauseAtTutorialStageFour() {
        // Unlike the other pause checks, this one also publishes 5 when it resumes.
        if (_contexts.gameState.lifetimeEarnings.value > _contexts.config.game.CashForPrestigeTutorial) {
            _tutorialStage = 5;
            
            _contexts.game.ReplaceTutorialStage(5);
        }
    }

    void HandleTutorialStageFive() {
        // The stage is done once any prestige money exists or the published stage is already past
        // 5.
        if (_contexts.gameState.prestigeMoney.value > 0 || _contexts.game.tutorialStage.Value > 5) {
            if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.Prestige).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.Prestige).RemoveTutorial();
            }
                    
            _tutorialStage = 0;
            _maxTutorialStageCompleted = 5;

            _contexts.game.ReplaceTutorialStage(5);

            return;
        }
        
        // The Prestige hint is added while lifetime earnings exceed the threshold and removed
        // otherwise.
        if (_contexts.gameState.lifetimeEarnings.value > _contexts.config.game.CashForPrestigeTutorial) {
            if (!_contexts.game.GetEntityWithFeatureButton(FeatureButton.Prestige).hasTutorial) {
                _contexts.game.GetEntityWithFeatureButton(FeatureButton.Prestige).AddTutorial(TutorialType.ClickButton);
            }
        } else if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.Prestige).hasTutorial) {
            _contexts.game.GetEntityWithFeatureButton(FeatureButton.Prestige).RemoveTutorial();
        }
    }

    void HandlePauseAtTutorialStageFive() {
        // The assignment yields 6, so the active stage and the published stage both become 6 in
        // one step.
        _contexts.game.ReplaceTutorialStage(_tutorialStage = 6);
    }

    /// <summary>
    /// The final stage only keeps the Prestige button free of hints, and no later stage follows.
    /// </summary>
    void HandleTutorialStageSix() {
        if (_contexts.game.GetEntityWithFeatureButton(FeatureButton.Prestige).hasTutorial) {
            _contexts.game.GetEntityWithFeatureButton(FeatureButton.Prestige).RemoveTutorial();
        }
    }
}
