/*
 * A singleton, created on first access, that prices upgrades from a per-machine base cost and
 * growth rate r. The cost of n more levels is the geometric series
 * base*r^(level-prestige)*(1-r^n)/(1-r), floored and optionally cut by the configured cost
 * reduction. MaxLevels inverts that series against the current money. Machine ids index the factor
 * table directly, and the reduction list at id - 1.
 */
using System.Collections.Generic;
using System.Linq;

public class MachineService {
  static MachineService _instance;
  readonly Contexts _contexts;
  readonly List<double> _costReductions;
  private MachineService() {
    _contexts = Contexts.sharedInstance;
    // The list is read by position machineId - 1, so its first value belongs to machine 1.
    _costReductions = _contexts.config.balancingDataForMachines.CostReductions.Values.Select(x => x.CostReduction)
        .ToList();
  }

  public static MachineService Instance =>
      _instance ?? (_instance = new MachineService());

  public ClampedDouble GetUpgradeCostForNextLevels(GameEntity machineEntity, int additionalLevels) {
    // Entities without a prestige reduction are priced with a reduction of 0.
    return GetUpgradeCostForNextLevels(additionalLevels, 
      machineEntity.machineId.value,
      machineEntity.level.value, 
      machineEntity.hasPrestigeLevelReduction ? machineEntity.prestigeLevelReduction.Value : 0, 
      machineEntity.isCostReduction);
  }

  public ClampedDouble GetUpgradeCostForNextLevels(int additionalLevels, int machineId, int level, int prestigeLevelReduction, bool hasCostReduction) {
    if (hasCostReduction) {
      // Example for machine 2 at level 0 with n 2: 60*(1-1.3225)/(1-1.15) = 129, before any cost
      // reduction.
      return ClampedDouble.Floor(
          factors[machineId].BaseCost * ClampedDouble.Pow(factors[machineId].ExpBase, level - prestigeLevelReduction) 
          * (1.0 - ClampedDouble.Pow(factors[machineId].ExpBase, additionalLevels)) / 
          (1.0 - factors[machineId].ExpBase) * (1.0 - _costReductions[machineId - 1]));
    }
    return ClampedDouble.Floor( 
        factors[machineId].BaseCost * ClampedDouble.Pow(factors[machineId].ExpBase, level - prestigeLevelReduction) 
        * (1.0 - ClampedDouble.Pow(factors[machineId].ExpBase, additionalLevels)) / 
        (1.0 - factors[machineId].ExpBase));
  }

  public int MaxLevels(int machineId, int level, int prestigeLevelReduction, bool hasCostReduction) {
    ClampedDouble money = _contexts.gameState.money.value;
    if (hasCostReduction) {
      // Solves base*r^L*(r^n-1)/(r-1) <= money for n. Money of 129 on machine 2 at level 0 gives
      // log(1.3225)/log(1.15), about 2, and the int cast truncates the result.
      return (int) (
          (ClampedDouble.Log10(money * (factors[machineId].ExpBase - 1) /
                               ((1.0 - _costReductions[machineId - 1]) * factors[machineId].BaseCost * ClampedDouble.Pow(factors[machineId].ExpBase, level - prestigeLevelReduction))
                               + 1)) /
          ClampedDouble.Log10(factors[machineId].ExpBase));
    }
    return (int) ((
          ClampedDouble.Log10(money * (factors[machineId].ExpBase - 1) /
                              (factors[machineId].BaseCost * ClampedDouble.Pow(factors[machineId].ExpBase, level - prestigeLevelReduction))
                              + 1)) /
        ClampedDouble.Log10(factors[machineId].ExpBase));
  }
 
  /// <summary>
  /// Only ids 1 to 10 have entries, and any other id throws KeyNotFoundException.
  /// </summary>
  private static readonly Dictionary<int, Factors> factors = 
      new Dictionary<int, Factors>
      {
          {1, new Factors{ BaseCost = 3.738, ExpBase = 1.070000615} },
          {2, new Factors{ BaseCost = 60, ExpBase = 1.15} },
          {3, new Factors{ BaseCost = 720, ExpBase = 1.14} },
          {4, new Factors{ BaseCost = 8640, ExpBase = 1.13} },
          {5, new Factors{ BaseCost = 103680, ExpBase = 1.12} },
          {6, new Factors{ BaseCost = 1244160, ExpBase = 1.11} },
          {7, new Factors{ BaseCost = 14929920, ExpBase = 1.10} },
          {8, new Factors{ BaseCost = 179159040, ExpBase = 1.09} },
          {9, new Factors{ BaseCost = 2149908480, ExpBase = 1.08} },
          {10, new Factors{ BaseCost = 23219011584, ExpBase = 1.07} },
      };

  class Factors {
    public double BaseCost;
    public double ExpBase;
  }
}
