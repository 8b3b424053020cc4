/// <summary>
/// Immutable pairing of a machine id with a multiplier kind and factor, set only in the
/// constructor.
/// </summary>
public struct MachineMultiplier
{
    public MachineMultiplier(int machineId, MachineMultiplierType multiplierType, double multiplier)
    {
        MachineId = machineId;
        MultiplierType = multiplierType;
        Multiplier = multiplier;
    }

    public int MachineId { get;  }
    public MachineMultiplierType MultiplierType { get;  }
    public double Multiplier { get;  }
}
