/*
 * Builds the game systems plus the input and game-state cleanup systems, with multitouch turned
 * off. Execute runs the game systems, then their cleanup, then input and game-state cleanup, so
 * those components last through the whole game pass. Initialize runs once before the first
 * Execute.
 */
using UnityEngine;

public class GameController
{
    readonly GameSystems _gameSystems;
    readonly InputCleanupSystems _inputCleanupSystems;
    readonly GameStateCleanupSystems _gameStateCleanupSystems;

    public GameController(Contexts contexts)
    {
        Input.multiTouchEnabled = false;

        _gameSystems = new GameSystems(contexts);
        _inputCleanupSystems = new InputCleanupSystems(contexts);
        _gameStateCleanupSystems = new GameStateCleanupSystems(contexts);
    }

    public void Initialize()
    {
        _gameSystems.Initialize();
    }

    public void Execute()
    {
        _gameSystems.Execute();
        _gameSystems.Cleanup();
        _inputCleanupSystems.Cleanup();
        _gameStateCleanupSystems.Cleanup();
    }
}
