/*
 * A composite key of machine and multiplier level with value equality, so it can key dictionaries
 * and hash sets.
 */
using System;

public struct MultiplierId : IEquatable<MultiplierId> {
    public int MachineId;
    public int MultiplierLevel;

    public MultiplierId(int machineId, int multiplierLevel) {
        MachineId = machineId;
        MultiplierLevel = multiplierLevel;
    }

    public bool Equals(MultiplierId other) {
        return MachineId == other.MachineId && MultiplierLevel == other.MultiplierLevel;
    }

    public override bool Equals(object obj) {
        if (ReferenceEquals(null, obj)) return false;
        return obj is MultiplierId && Equals((MultiplierId) obj);
    }

    /// <summary>
    /// Overflow wraps under unchecked. For example, (1, 1) gives 397 ^ 1 = 396.
    /// </summary>
    public override int GetHashCode() {
        unchecked {
            return MachineId * 397 ^ MultiplierLevel;
        }
    }
    
}
