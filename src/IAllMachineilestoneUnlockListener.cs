/// <summary>
/// The component's level, multiplier type and value arrive as separate arguments.
/// </summary>
public interface IAllMachineilestoneUnlockListener {

    void OnAllMachineilestoneUnlock(GameEntity entity, int level, MachineMultiplierType multiplierType, double value);
}
