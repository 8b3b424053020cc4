/// <summary>
/// Receives an entity with a milestone level, multiplier type and value.
/// </summary>
public interface IAllMachineMilestoneUnlockListener {

    void OnAllMachineMilestoneUnlock(GameEntity entity, int level, MachineMultiplierType multiplierType, double value);
}
