/*
 * Holds fixed upgrade tables for the machines and turns them into multipliers. Each of the eleven
 * lists in _upgradeBonusList holds UpgradeBonus entries, read through Level, UpgradeId and Value,
 * where UpgradeId packs a target machine and a multiplier type as 2 * machine + type.
 * GetTotalTimeBonus and GetTotalProfitBonus both pass into GetTotalMultiplier, which multiplies
 * the matching entries of the machine's own list with the matching entries of list 1, a list whose
 * ids point at many different machines. GetTierLevels, GetMaxLevel and GetMultiplier expose one
 * machine's list tier by tier, while AllMilestoneUpgrade and AllMachineMilestones read list 10
 * without any machine id. No shown method writes to the tables, so the calls need no particular
 * order.
 */
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Static class with no state besides the table, so every method is a pure lookup over
/// _upgradeBonusList.
/// </summary>
public static class UpgradeBonuses
{
	/// <summary>
	/// Indexed by machineId for 0 to 10; an id outside that range throws IndexOutOfRangeException
	/// in every public method. List 1 is read twice: as machine 1's own list and, through
	/// GetTotalMultiplier, as an extra source of bonuses for every other machine. List 10 is read
	/// by the two all-machine methods. Position inside a list matters: GetMultiplier picks an entry
	/// by index and GetTierLevels returns levels in list order. Inserting or removing an entry
	/// shifts every later tier.
	/// </summary>
	static readonly List<UpgradeBonus>[] _upgradeBonusList = new List<UpgradeBonus>[11]
	{
		new List<UpgradeBonus>
		{
			// Entries are written in rising order of their first argument. The few entries wrapped
			// in braces, such as { new UpgradeBonus(4500, 0, 2) }, are ordinary
			// collection-initializer Add calls with one argument, so each adds exactly one entry,
			// the same as the unbraced ones.
			new UpgradeBonus(25, 0, 2),  new UpgradeBonus(50, 1, 2),  new UpgradeBonus(100, 1, 2),  new UpgradeBonus(200, 1, 2),  new UpgradeBonus(300, 1, 2),  new UpgradeBonus(400, 1, 2),
			new UpgradeBonus(500, 0, 4), new UpgradeBonus(600, 0, 4), new UpgradeBonus(700, 0, 4), new UpgradeBonus(800, 0, 4), new UpgradeBonus(900, 0, 4), new UpgradeBonus(1000, 0, 5),
			new UpgradeBonus(1100, 0, 4),new UpgradeBonus(1200, 0, 4),new UpgradeBonus(1300, 0, 4),new UpgradeBonus(1400, 0, 4),new UpgradeBonus(1500, 0, 4),new UpgradeBonus(1600, 0, 4),
			new UpgradeBonus(1700, 0, 4),new UpgradeBonus(1800, 0, 4),new UpgradeBonus(1900, 0, 4),new UpgradeBonus(2000, 0, 5),new UpgradeBonus(2250, 0, 2),

			new UpgradeBonus(2500, 0, 2),new UpgradeBonus(2750, 0, 2),new UpgradeBonus(3000, 0, 5),new UpgradeBonus(3250, 0, 2),
			new UpgradeBonus(3500, 0, 2),new UpgradeBonus(3750, 0, 2),new UpgradeBonus(4000, 0, 5),new UpgradeBonus(4250, 0, 2),{ new UpgradeBonus(4500, 0, 2) },{ new UpgradeBonus(4750, 0, 2) },
			new UpgradeBonus(5000, 0, 5),new UpgradeBonus(5250, 0, 3),new UpgradeBonus(5500, 0, 3),new UpgradeBonus(5750, 0, 3),
			new UpgradeBonus(6000, 0, 5),new UpgradeBonus(6250, 0, 3),new UpgradeBonus(6500, 0, 3),new UpgradeBonus(6750, 0, 3),new UpgradeBonus(7000, 0, 15),
			new UpgradeBonus(7250, 0, 3),new UpgradeBonus(7500, 0, 3),new UpgradeBonus(7777, 0, 3),new UpgradeBonus(8000, 0, 3),
			new UpgradeBonus(8200, 0, 3),new UpgradeBonus(8400, 0, 3),new UpgradeBonus(8600, 0, 3),new UpgradeBonus(8800, 0, 3),
			new UpgradeBonus(9000, 0, 3),new UpgradeBonus(9100, 0, 3),new UpgradeBonus(9200, 0, 3),new UpgradeBonus(9300, 0, 3),
			new UpgradeBonus(9400, 0, 3),new UpgradeBonus(9500, 0, 3),new UpgradeBonus(9600, 0, 3),new UpgradeBonus(9700, 0, 3),
			new UpgradeBonus(9800, 0, 3),new UpgradeBonus(9999, 0, 2),new UpgradeBonus(10000, 0, 5)
		},
		new List<UpgradeBonus>
		{
			new UpgradeBonus(25, 3, 2), new UpgradeBonus(50, 3, 2), new UpgradeBonus(100, 3, 2), new UpgradeBonus(125, 1, 2), new UpgradeBonus(150, 5, 2),
			new UpgradeBonus(175, 7, 2), new UpgradeBonus(200, 3, 2), new UpgradeBonus(225, 9, 2), new UpgradeBonus(250, 0, 3), new UpgradeBonus(275, 4, 3),
			new UpgradeBonus(300, 3, 2), new UpgradeBonus(325, 6, 3), new UpgradeBonus(350, 8, 3), new UpgradeBonus(375, 0, 4), new UpgradeBonus(400, 3, 2),
			new UpgradeBonus(425, 4, 4), new UpgradeBonus(450, 6, 4), new UpgradeBonus(475, 8, 4), new UpgradeBonus(500, 10, 11), new UpgradeBonus(525, 0, 5),
			new UpgradeBonus(550, 4, 5), new UpgradeBonus(575, 6, 5), new UpgradeBonus(600, 12, 11), new UpgradeBonus(625, 8, 5), new UpgradeBonus(650, 0, 6),
			new UpgradeBonus(675, 4, 6), new UpgradeBonus(700, 14, 11), new UpgradeBonus(725, 6, 6), new UpgradeBonus(750, 8, 6), new UpgradeBonus(775, 0, 3),
			new UpgradeBonus(800, 16, 11), new UpgradeBonus(825, 4, 7), new UpgradeBonus(850, 6, 7), new UpgradeBonus(875, 8, 7), new UpgradeBonus(900, 18, 11),
			new UpgradeBonus(925, 10, 7), new UpgradeBonus(950, 12, 7), new UpgradeBonus(975, 14, 7), new UpgradeBonus(1000, 2, 7777777), new UpgradeBonus(1025, 16, 7),
			new UpgradeBonus(1050, 18, 7), new UpgradeBonus(1075, 4, 8), new UpgradeBonus(1100, 6, 8), new UpgradeBonus(1125, 8, 8), new UpgradeBonus(1150, 10, 8),
			new UpgradeBonus(1175, 12, 8), new UpgradeBonus(1200, 14, 8), new UpgradeBonus(1225, 16, 8), new UpgradeBonus(1250, 18, 8), new UpgradeBonus(1300, 2, 7777),
			new UpgradeBonus(1350, 0, 9), new UpgradeBonus(1400, 4, 9), new UpgradeBonus(1450, 6, 9), new UpgradeBonus(1500, 8, 9), new UpgradeBonus(1550, 10, 9),
			new UpgradeBonus(1600, 12, 9), new UpgradeBonus(1650, 14, 9), new UpgradeBonus(1700, 16, 9), new UpgradeBonus(1750, 18, 9), new UpgradeBonus(1800, 10, 10),
			new UpgradeBonus(1850, 12, 10), new UpgradeBonus(1900, 14, 10), new UpgradeBonus(1950, 16, 10), new UpgradeBonus(2000, 2, 7777), new UpgradeBonus(2100, 4, 15),
			new UpgradeBonus(2200, 6, 15), new UpgradeBonus(2300, 8, 15), new UpgradeBonus(2400, 10, 15), new UpgradeBonus(2500, 2, 777), new UpgradeBonus(2600, 14, 15),
			new UpgradeBonus(2700, 16, 15), new UpgradeBonus(2800, 18, 15), new UpgradeBonus(2900, 0, 15), new UpgradeBonus(3000, 2, 777), new UpgradeBonus(3100, 4, 20),
			new UpgradeBonus(3200, 12, 20), new UpgradeBonus(3300, 16, 20), new UpgradeBonus(3400, 18, 20), new UpgradeBonus(3500, 2, 777), new UpgradeBonus(3600, 12, 25),
			new UpgradeBonus(3700, 14, 25), new UpgradeBonus(3800, 16, 25), new UpgradeBonus(3900, 18, 25), new UpgradeBonus(4000, 2, 30), new UpgradeBonus(4100, 0, 30),
			new UpgradeBonus(4200, 4, 30), new UpgradeBonus(4300, 6, 30), new UpgradeBonus(4400, 8, 30), new UpgradeBonus(4500, 10, 30), new UpgradeBonus(4600, 12, 30),
			new UpgradeBonus(4700, 14, 30), new UpgradeBonus(4800, 16, 30), new UpgradeBonus(4900, 18, 30), new UpgradeBonus(5000, 2, 50)
		},
		new List<UpgradeBonus>
		{
			new UpgradeBonus(25, 5, 2), new UpgradeBonus(50, 5, 2), new UpgradeBonus(100, 5, 2), new UpgradeBonus(200, 5, 2),  new UpgradeBonus(300, 5, 2),
			new UpgradeBonus(400, 4, 2), new UpgradeBonus(500, 4, 2), new UpgradeBonus(600, 4, 2), new UpgradeBonus(700, 4, 2), new UpgradeBonus(800, 4, 2),
			new UpgradeBonus(900, 4, 2), new UpgradeBonus(1000, 4, 3), new UpgradeBonus(1100, 4, 2), new UpgradeBonus(1200, 4, 2), new UpgradeBonus(1300, 4, 2),
			new UpgradeBonus(1400, 4, 2), new UpgradeBonus(1500, 4, 2), new UpgradeBonus(1600, 4, 2), new UpgradeBonus(1700, 4, 2), new UpgradeBonus(1800, 4, 2),
			new UpgradeBonus(1900, 4, 2), new UpgradeBonus(2000, 4, 5), new UpgradeBonus(2100, 4, 3), new UpgradeBonus(2200, 4, 3), new UpgradeBonus(2300, 4, 3),
			new UpgradeBonus(2400, 4, 3), new UpgradeBonus(2500, 4, 3), new UpgradeBonus(2600, 4, 3), new UpgradeBonus(2700, 4, 3), new UpgradeBonus(2800, 4, 3),
			new UpgradeBonus(2900, 4, 3), new UpgradeBonus(3000, 4, 3), new UpgradeBonus(3100, 4, 3), new UpgradeBonus(3200, 4, 3), new UpgradeBonus(3300, 4, 3),
			new UpgradeBonus(3400, 4, 3), new UpgradeBonus(3500, 4, 3), new UpgradeBonus(3600, 4, 3), new UpgradeBonus(3700, 4, 3), new UpgradeBonus(3800, 4, 3),
			new UpgradeBonus(3900, 4, 3), new UpgradeBonus(4000, 4, 5), new UpgradeBonus(4100, 4, 3), new UpgradeBonus(4200, 4, 3), new UpgradeBonus(4300, 4, 3),
			new UpgradeBonus(4400, 4, 3), new UpgradeBonus(4500, 4, 3), new UpgradeBonus(4600, 4, 3), new UpgradeBonus(4700, 4, 3), new UpgradeBonus(4800, 4, 3),
			new UpgradeBonus(4900, 4, 3), new UpgradeBonus(5000, 4, 5), new UpgradeBonus(5250, 4, 3)
		},
		new List<UpgradeBonus>
		{
			new UpgradeBonus(25, 7, 2), new UpgradeBonus(50, 7, 2), new UpgradeBonus(100, 7, 2), new UpgradeBonus(200, 7, 2), new UpgradeBonus(300, 7, 2),
			new UpgradeBonus(400, 7, 2), new UpgradeBonus(500, 6, 2), new UpgradeBonus(600, 6, 2), new UpgradeBonus(700, 6, 2), new UpgradeBonus(800, 6, 2),
			new UpgradeBonus(900, 6, 2), new UpgradeBonus(1000, 6, 3), new UpgradeBonus(1100, 6, 2), new UpgradeBonus(1200, 6, 2), new UpgradeBonus(1300, 6, 2),
			new UpgradeBonus(1400, 6, 2), new UpgradeBonus(1500, 6, 2), new UpgradeBonus(1600, 6, 2), new UpgradeBonus(1700, 6, 2), new UpgradeBonus(1800, 6, 2),
			new UpgradeBonus(1900, 6, 2), new UpgradeBonus(2000, 6, 5), new UpgradeBonus(2100, 6, 3), new UpgradeBonus(2200, 6, 3), new UpgradeBonus(2300, 6, 3),
			new UpgradeBonus(2400, 6, 3), new UpgradeBonus(2500, 6, 3), new UpgradeBonus(2600, 6, 3), new UpgradeBonus(2700, 6, 3), new UpgradeBonus(2800, 6, 3),
			new UpgradeBonus(2900, 6, 3), new UpgradeBonus(3000, 6, 3), new UpgradeBonus(3100, 6, 3), new UpgradeBonus(3200, 6, 3), new UpgradeBonus(3300, 6, 3),
			new UpgradeBonus(3400, 6, 3), new UpgradeBonus(3500, 6, 3), new UpgradeBonus(3600, 6, 3), new UpgradeBonus(3700, 6, 3), new UpgradeBonus(3800, 6, 5),
			new UpgradeBonus(3900, 6, 3), new UpgradeBonus(4000, 6, 5), new UpgradeBonus(4100, 6, 3), new UpgradeBonus(4200, 6, 3), new UpgradeBonus(4300, 6, 3),
			new UpgradeBonus(4400, 6, 3), new UpgradeBonus(4500, 6, 3), new UpgradeBonus(4600, 6, 3), new UpgradeBonus(4700, 6, 3), new UpgradeBonus(4800, 6, 3),
			new UpgradeBonus(4900, 6, 3), new UpgradeBonus(5000, 6, 5), new UpgradeBonus(5250, 6, 3), new UpgradeBonus(5500, 6, 3)
		},
		new List<UpgradeBonus>
		{
			new UpgradeBonus(25, 9, 2), new UpgradeBonus(50, 9, 2), new UpgradeBonus(100, 9, 2), new UpgradeBonus(200, 9, 2), new UpgradeBonus(300, 9, 2),
			new UpgradeBonus(400, 9, 2), new UpgradeBonus(500, 9, 2), new UpgradeBonus(600, 8, 2), new UpgradeBonus(700, 8, 2), new UpgradeBonus(800, 8, 2),
			new UpgradeBonus(900, 8, 2), new UpgradeBonus(1000, 8, 3), new UpgradeBonus(1100, 8, 2), new UpgradeBonus(1200, 8, 2), new UpgradeBonus(1300, 8, 2),
			new UpgradeBonus(1400, 8, 2), new UpgradeBonus(1500, 8, 2), new UpgradeBonus(1600, 8, 2), new UpgradeBonus(1700, 8, 2), new UpgradeBonus(1800, 8, 2),
			new UpgradeBonus(1900, 8, 2), new UpgradeBonus(2000, 8, 5), new UpgradeBonus(2100, 8, 3), new UpgradeBonus(2200, 8, 3), new UpgradeBonus(2300, 8, 3),
			new UpgradeBonus(2400, 8, 3), new UpgradeBonus(2500, 8, 3), new UpgradeBonus(2600, 8, 3), new UpgradeBonus(2700, 8, 3), new UpgradeBonus(2800, 8, 3),
			new UpgradeBonus(2900, 8, 3), new UpgradeBonus(3000, 8, 3), new UpgradeBonus(3100, 8, 3), new UpgradeBonus(3200, 8, 3), new UpgradeBonus(3300, 8, 3),
			new UpgradeBonus(3400, 8, 3), new UpgradeBonus(3500, 8, 3), new UpgradeBonus(3600, 8, 3), new UpgradeBonus(3700, 8, 3), new UpgradeBonus(3800, 8, 3),
			new UpgradeBonus(3900, 8, 3), new UpgradeBonus(4000, 8, 3), new UpgradeBonus(4100, 8, 3), new UpgradeBonus(4200, 8, 3), new UpgradeBonus(4300, 8, 3),
			new UpgradeBonus(4400, 8, 3), new UpgradeBonus(4500, 8, 3), new UpgradeBonus(4750, 8, 3), new UpgradeBonus(5000, 8, 3), new UpgradeBonus(5250, 8, 3),
			new UpgradeBonus(5500, 8, 3), new UpgradeBonus(5750, 8, 3), new UpgradeBonus(6000, 8, 3)
		},
		new List<UpgradeBonus>
		{
			new UpgradeBonus(25, 11, 2), new UpgradeBonus(50, 11, 2), new UpgradeBonus(100, 11, 2), new UpgradeBonus(200, 11, 2), new UpgradeBonus(300, 11, 2),
			new UpgradeBonus(400, 11, 2), new UpgradeBonus(500, 11, 2), new UpgradeBonus(600, 11, 2),{ new UpgradeBonus(700, 11, 2) }, new UpgradeBonus(800, 11, 2),
			new UpgradeBonus(900, 10, 2), new UpgradeBonus(1000, 10, 3), new UpgradeBonus(1100, 10, 2), new UpgradeBonus(1200, 10, 2), new UpgradeBonus(1300, 10, 2),
			new UpgradeBonus(1400, 10, 2), new UpgradeBonus(1500, 10, 2), new UpgradeBonus(1600, 10, 2), new UpgradeBonus(1700, 10, 2), new UpgradeBonus(1800, 10, 2),
			new UpgradeBonus(1900, 10, 2), new UpgradeBonus(2000, 10, 5), new UpgradeBonus(2100, 10, 3), new UpgradeBonus(2200, 10, 3), new UpgradeBonus(2300, 10, 3),
			new UpgradeBonus(2400, 10, 3), new UpgradeBonus(2500, 10, 3), new UpgradeBonus(2600, 10, 3), new UpgradeBonus(2700, 10, 3), new UpgradeBonus(2800, 10, 3),
			new UpgradeBonus(2900, 10, 3), new UpgradeBonus(3000, 10, 3), new UpgradeBonus(3250, 10, 5), new UpgradeBonus(3500, 10, 5), new UpgradeBonus(3750, 10, 3),
			new UpgradeBonus(4000, 10, 5), new UpgradeBonus(4250, 10, 3), new UpgradeBonus(4500, 10, 5), new UpgradeBonus(4750, 10, 3), new UpgradeBonus(5000, 10, 5),
			new UpgradeBonus(5250, 10, 3), new UpgradeBonus(5500, 10, 3), new UpgradeBonus(5750, 10, 3), new UpgradeBonus(6000, 10, 5), new UpgradeBonus(6250, 10, 3),
			new UpgradeBonus(6500, 10, 5)
		},
		new List<UpgradeBonus>
		{
			new UpgradeBonus(25, 13, 2), new UpgradeBonus(50, 13, 2), new UpgradeBonus(100, 13, 2), new UpgradeBonus(200, 13, 2), new UpgradeBonus(300, 13, 2),
			new UpgradeBonus(400, 13, 2), new UpgradeBonus(500, 13, 2), new UpgradeBonus(600, 13, 2), new UpgradeBonus(700, 13, 2), new UpgradeBonus(800, 13, 2),
			new UpgradeBonus(900, 13, 2), new UpgradeBonus(1000, 12, 3), new UpgradeBonus(1100, 13, 2),new UpgradeBonus(1200, 12, 2), new UpgradeBonus(1300, 12, 2),
			new UpgradeBonus(1400, 12, 2), new UpgradeBonus(1500, 12, 2), new UpgradeBonus(1600, 12, 2), new UpgradeBonus(1700, 12, 2), new UpgradeBonus(1800, 12, 2),
			new UpgradeBonus(1900, 12, 2), new UpgradeBonus(2000, 12, 5), new UpgradeBonus(2100, 12, 2), new UpgradeBonus(2200, 12, 3), new UpgradeBonus(2300, 12, 2),
			new UpgradeBonus(2400, 12, 3), new UpgradeBonus(2500, 12, 2), new UpgradeBonus(2600, 12, 3), new UpgradeBonus(2700, 12, 2), new UpgradeBonus(2800, 12, 3),
			new UpgradeBonus(2900, 12, 3), new UpgradeBonus(3000, 12, 3), new UpgradeBonus(3250, 12, 3), new UpgradeBonus(3500, 12, 3), new UpgradeBonus(3750, 12, 3),
			new UpgradeBonus(4000, 12, 5), new UpgradeBonus(4250, 12, 3), new UpgradeBonus(4500, 12, 3), new UpgradeBonus(4750, 12, 3), new UpgradeBonus(5000, 12, 7),
			new UpgradeBonus(5250, 12, 3), new UpgradeBonus(5500, 12, 3), new UpgradeBonus(5750, 12, 3), new UpgradeBonus(6000, 12, 7), new UpgradeBonus(6250, 12, 3),
			new UpgradeBonus(6500, 12, 3), new UpgradeBonus(6750, 12, 3), new UpgradeBonus(7000, 12, 7)
		},
		new List<UpgradeBonus>
		{
			new UpgradeBonus(25, 15, 2), new UpgradeBonus(50, 15, 2), new UpgradeBonus(100, 15, 2), new UpgradeBonus(200, 15, 2), new UpgradeBonus(300, 15, 2),
			new UpgradeBonus(400, 15, 2), new UpgradeBonus(500, 15, 2), new UpgradeBonus(600, 15, 2), new UpgradeBonus(700, 15, 2), new UpgradeBonus(800, 15, 2),
			new UpgradeBonus(900, 15, 2),new UpgradeBonus(1000, 14, 3), new UpgradeBonus(1100, 15, 2), new UpgradeBonus(1200, 15, 2), new UpgradeBonus(1300, 15, 2),
			new UpgradeBonus(1400, 14, 2), new UpgradeBonus(1500, 14, 2), new UpgradeBonus(1600, 14, 2), new UpgradeBonus(1700, 14, 2), new UpgradeBonus(1800, 14, 2),
			new UpgradeBonus(1900, 14, 2), new UpgradeBonus(2000, 14, 5), new UpgradeBonus(2100, 14, 2), new UpgradeBonus(2200, 14, 2), new UpgradeBonus(2300, 14, 2),
			new UpgradeBonus(2400, 14, 2), new UpgradeBonus(2500, 14, 2), new UpgradeBonus(2600, 14, 2), new UpgradeBonus(2700, 14, 2), new UpgradeBonus(2800, 14, 2),
			new UpgradeBonus(2900, 14, 2), new UpgradeBonus(3000, 14, 2), new UpgradeBonus(3250, 14, 2), new UpgradeBonus(3500, 14, 2), new UpgradeBonus(3750, 14, 2),
			new UpgradeBonus(4000, 14, 2), new UpgradeBonus(4250, 14, 3), new UpgradeBonus(4500, 14, 3), new UpgradeBonus(4750, 14, 3), new UpgradeBonus(5000, 14, 5),
			new UpgradeBonus(5250, 14, 3), new UpgradeBonus(5500, 14, 3), new UpgradeBonus(5750, 14, 3), new UpgradeBonus(6000, 14, 9), new UpgradeBonus(6250, 14, 3),
			new UpgradeBonus(6500, 14, 3), new UpgradeBonus(6750, 14, 3), new UpgradeBonus(7000, 14, 9), new UpgradeBonus(7250, 14, 3), new UpgradeBonus(7500, 14, 3),
			new UpgradeBonus(7750, 14, 3)
		},
		new List<UpgradeBonus>
		{
			new UpgradeBonus(25, 17, 2), new UpgradeBonus(50, 17, 2), new UpgradeBonus(100, 17, 2), new UpgradeBonus(200, 17, 2), new UpgradeBonus(300, 17, 2),
			new UpgradeBonus(400, 17, 2), new UpgradeBonus(500, 17, 2), new UpgradeBonus(600, 17, 2), new UpgradeBonus(700, 17, 2), new UpgradeBonus(800, 17, 2),
			new UpgradeBonus(900, 17, 2), new UpgradeBonus(1000, 16, 3), new UpgradeBonus(1100, 17, 2), new UpgradeBonus(1200, 17, 2), new UpgradeBonus(1300, 17, 2),
			new UpgradeBonus(1400, 17, 2), new UpgradeBonus(1500, 17, 2), new UpgradeBonus(1600, 16, 2), new UpgradeBonus(1700, 16, 2), new UpgradeBonus(1800, 16, 2),
			new UpgradeBonus(1900, 16, 2), new UpgradeBonus(2000, 16, 5), new UpgradeBonus(2250, 16, 2), new UpgradeBonus(2500, 16, 2), new UpgradeBonus(2750, 16, 2),
			new UpgradeBonus(3000, 16, 2), new UpgradeBonus(3250, 16, 2), new UpgradeBonus(3500, 16, 2), new UpgradeBonus(3750, 16, 2), new UpgradeBonus(4000, 16, 2),
			new UpgradeBonus(4250, 16, 3), new UpgradeBonus(4500, 16, 3), new UpgradeBonus(4750, 16, 3), new UpgradeBonus(5000, 16, 5), new UpgradeBonus(5250, 16, 5),
			new UpgradeBonus(5500, 16, 3), new UpgradeBonus(5750, 16, 3), new UpgradeBonus(6000, 16, 5), new UpgradeBonus(6250, 16, 3), new UpgradeBonus(6500, 16, 3),
			new UpgradeBonus(6750, 16, 3), new UpgradeBonus(7000, 16, 5), new UpgradeBonus(7250, 16, 3), new UpgradeBonus(7500, 16, 3), new UpgradeBonus(7750, 16, 3),
			new UpgradeBonus(8000, 16, 5), new UpgradeBonus(8250, 16, 3), new UpgradeBonus(8500, 16, 3)
		},
		new List<UpgradeBonus>
		{
			new UpgradeBonus(25, 19, 2), new UpgradeBonus(50, 19, 2), new UpgradeBonus(100, 19, 2), new UpgradeBonus(200, 19, 2), new UpgradeBonus(300, 19, 2),
			new UpgradeBonus(400, 19, 2), new UpgradeBonus(500, 19, 2), new UpgradeBonus(600, 19, 2), new UpgradeBonus(700, 19, 2), new UpgradeBonus(800, 19, 2),
			new UpgradeBonus(900, 19, 2), new UpgradeBonus(1000, 18, 3), new UpgradeBonus(1100, 19, 2), new UpgradeBonus(1200, 19, 2), new UpgradeBonus(1300, 19, 2),
			new UpgradeBonus(1400, 19, 2), new UpgradeBonus(1500, 19, 2), new UpgradeBonus(1600, 19, 2), new UpgradeBonus(1700, 19, 2), new UpgradeBonus(1800, 19, 2),
			new UpgradeBonus(1900, 18, 2), new UpgradeBonus(2000, 18, 5), new UpgradeBonus(2250, 18, 2), new UpgradeBonus(2500, 18, 2), new UpgradeBonus(2750, 18, 2),
			new UpgradeBonus(3000, 18, 2), new UpgradeBonus(3250, 18, 2), new UpgradeBonus(3500, 18, 2), new UpgradeBonus(3750, 18, 2), new UpgradeBonus(4000, 18, 2),
			new UpgradeBonus(4250, 18, 2), new UpgradeBonus(4500, 18, 2), new UpgradeBonus(4750, 18, 2), new UpgradeBonus(5000, 18, 2), new UpgradeBonus(5250, 18, 3),
			new UpgradeBonus(5500, 18, 3), new UpgradeBonus(5750, 18, 3), new UpgradeBonus(6000, 18, 5), new UpgradeBonus(6250, 18, 3), new UpgradeBonus(6500, 18, 3),
			new UpgradeBonus(6750, 18, 3), new UpgradeBonus(7000, 18, 7), new UpgradeBonus(7250, 18, 3), new UpgradeBonus(7500, 18, 3), new UpgradeBonus(7750, 18, 3),
			new UpgradeBonus(8000, 18, 3), new UpgradeBonus(8250, 18, 3), new UpgradeBonus(8500, 18, 3),
			new UpgradeBonus(8750, 18, 3), new UpgradeBonus(9000, 18, 7), new UpgradeBonus(9250, 18, 3), new UpgradeBonus(9500, 18, 3), new UpgradeBonus(9750, 18, 3)
		},
		new List<UpgradeBonus>
		{
			new UpgradeBonus(25, 20, 2), new UpgradeBonus(50, 20, 2), new UpgradeBonus(100, 20, 2), new UpgradeBonus(200, 20, 2), new UpgradeBonus(300, 20, 2),
			new UpgradeBonus(400, 20, 2), new UpgradeBonus(500, 20, 2), new UpgradeBonus(600, 20, 2), new UpgradeBonus(666, 20, 2), new UpgradeBonus(700, 20, 2),
			new UpgradeBonus(777, 20, 2), new UpgradeBonus(800, 20, 2), new UpgradeBonus(900, 20, 2), new UpgradeBonus(1000, 20, 2), new UpgradeBonus(1100, 20, 2),
			new UpgradeBonus(1111, 20, 2), new UpgradeBonus(1200, 20, 2), new UpgradeBonus(1300, 20, 2), new UpgradeBonus(1400, 20, 2), new UpgradeBonus(1500, 20, 2),
			new UpgradeBonus(1600, 20, 2), new UpgradeBonus(1700, 20, 2), new UpgradeBonus(1800, 20, 2), new UpgradeBonus(1900, 20, 2), new UpgradeBonus(2000, 20, 2),
			new UpgradeBonus(2100, 20, 2), new UpgradeBonus(2200, 20, 2), new UpgradeBonus(2222, 20, 2), new UpgradeBonus(2300, 20, 2), new UpgradeBonus(2400, 20, 2),
			new UpgradeBonus(2500, 20, 2), new UpgradeBonus(2600, 20, 2), new UpgradeBonus(2700, 20, 2), new UpgradeBonus(2800, 20, 2), new UpgradeBonus(2900, 20, 2),
			new UpgradeBonus(3000, 20, 2), new UpgradeBonus(3100, 20, 2), new UpgradeBonus(3200, 20, 2), new UpgradeBonus(3300, 20, 2), new UpgradeBonus(3333, 20, 2),
			new UpgradeBonus(3400, 20, 2), new UpgradeBonus(3500, 20, 2), new UpgradeBonus(3600, 20, 2), new UpgradeBonus(3700, 20, 2), new UpgradeBonus(3800, 20, 2),
			new UpgradeBonus(3900, 20, 2), new UpgradeBonus(4000, 20, 2), new UpgradeBonus(4100, 20, 2), new UpgradeBonus(4200, 20, 2), new UpgradeBonus(4300, 20, 2),
			new UpgradeBonus(4400, 20, 2), new UpgradeBonus(4500, 20, 2), new UpgradeBonus(4600, 20, 2), new UpgradeBonus(4700, 20, 2),new UpgradeBonus(4800, 20, 2),
			new UpgradeBonus(4900, 20, 2),new UpgradeBonus(5000, 20, 2)
		}
	};

	/// <summary>
	/// Returns the total time change for a given machine and level.
	/// <param name="machineId">Machine id.</param>
	/// <param name="level">Upgrade level, or max available value.</param>
	/// </summary>
	public static double GetTotalTimeBonus(int machineId, int level, int levelOfMachine2)
	{
		// The enum value is cast to int so it can be added to 2 * machineId inside
		// GetTotalMultiplier. Passing GetMaxLevel(machineId) as level includes every entry of the
		// machine's own list.
		return GetTotalMultiplier(machineId, level, levelOfMachine2, (int)MachineMultiplierType.Time);
	}

	/// <summary>
	/// Returns the total profit change for a given machine and level.
	/// <param name="machineId">Machine id.</param>
	/// <param name="level">Upgrade level, or max available value.</param>
	/// </summary>
	public static double GetTotalProfitBonus(int machineId, int level, int levelOfMachine2)
	{
		// Same path as the time bonus. Only the idAddition differs, so the two totals draw on
		// disjoint sets of entries: the entries whose UpgradeId is 2 * machineId plus the matching
		// enum value.
		return GetTotalMultiplier(machineId, level, levelOfMachine2, (int)MachineMultiplierType.Profit);
	}

	/// <summary>
	/// Returns ordered list of upgrade levels effective for the given machine id.
	/// <param name="machineId">Machine id.</param>
	/// </summary>
	public static List<int> GetTierLevels(int machineId)
	{
		// Returns Level values in the order the entries are listed. It does not sort or remove
		// duplicates, so it is ordered only as far as the table is written in order. Its indices
		// match GetMultiplier's tier minus one.
		return _upgradeBonusList[machineId].Select(x => x.Level).ToList();
	}

	/// <summary>
	/// Returns maximum upgrade tier of the machine.
	/// <param name="machineId">Machine id.</param>
	/// </summary>
	public static int GetMaxLevel(int machineId)
	{
		// Uses Max, so the result does not depend on list order. The list must not be empty, or
		// Max throws InvalidOperationException.
		return _upgradeBonusList[machineId].Max(x => x.Level);
	}

	/// <summary>
	/// Multiplies together the Value of every entry that targets this machine and type. For
	/// machineId 3 and idAddition 1, the target id is 7. Entries with UpgradeId 7 and Level &lt;=
	/// level are taken from list 3, and entries with UpgradeId 7 and Level &lt;= levelOfMachine2
	/// are taken from list 1. Entries in either list that carry another id are ignored, even if
	/// their level qualifies.
	/// </summary>
	static double GetTotalMultiplier(int machineId, int level, int levelOfMachine2, int idAddition)
	{
		// Get upgrades up to given level.
		var machineUpgrades = _upgradeBonusList[machineId].Where(x => x.UpgradeId == (2 * machineId + idAddition) && x.Level <= level).Select(x => x.Value).ToArray();
		// Starts as a single neutral factor so that machine 1 gets no extra factor from list 1.
		// For machine 1, _upgradeBonusList[machineId] already is list 1, so reading it again here
		// would count each of its matching values twice.
		var machine2Upgrades = new double[] { 1 };
		// Only machines other than 1 take cross-machine entries from list 1. For machine 1,
		// levelOfMachine2 is never read.
		if (machineId != 1)
		{
			// Filters with levelOfMachine2 rather than level, because the entries in list 1 unlock
			// according to machine 1's own level, not the level of the machine being totalled.
			machine2Upgrades = _upgradeBonusList[1].Where(x => x.UpgradeId == ((2 * machineId) + idAddition) && x.Level <= levelOfMachine2).Select(x => x.Value).ToArray();
		}

		// 1 is the neutral multiplier, returned when no entry matches.
		double toReturn = 1;
		// If upgrades present, calculate the aggregated value.
		if (machineUpgrades.Length > 0 || machine2Upgrades.Length > 0)
		{
			// Aggregate with seed 1d yields the plain product. An empty sequence would also give
			// 1, so the result matches the default either way. For machine 1, machine2Upgrades has
			// length 1, so this branch is always taken, and its lone 1 leaves the product
			// unchanged. Example: factors 2 and 2 from the own list and 3 from list 1 give 1 * 2 *
			// 2 * 3 = 12.
			toReturn = machineUpgrades.Concat(machine2Upgrades).Aggregate(1d, (x, y) => x * y);
		}
		// Result is a product of Values and is never summed, so two bonuses of 2 give 4, not 3.
		return toReturn;
	}

	/// <summary>
	/// tier is 1-based and counts list positions, not Level values. Tier 1 is the first listed
	/// entry, whatever its Level. A tier of 0, or one above the list's Count, makes the List
	/// indexer throw ArgumentOutOfRangeException.
	/// </summary>
	public static MachineMultiplier GetMultiplier(int machineId, int tier)
	{
		// Entries are looked up by position, so the returned multiplier is whatever entry sits at
		// that slot, even if it targets another machine, as most entries of list 1 do.
		var upgradeBonus = _upgradeBonusList[machineId][tier - 1];
		// Integer division reverses the 2 * machine packing. For example, UpgradeId 7 gives
		// machine 3 and UpgradeId 20 gives machine 10.
		var machine = upgradeBonus.UpgradeId / 2;
		// The remainder recovers the type offset that GetTotalMultiplier adds. UpgradeId 7 yields
		// (MachineMultiplierType)1, and any even id yields (MachineMultiplierType)0.
		var milestoneType = (MachineMultiplierType)(upgradeBonus.UpgradeId % 2);
		// The machine in the result comes from the entry's UpgradeId, not from the machineId
		// argument, so the two can differ.
		return new MachineMultiplier(machine, milestoneType, upgradeBonus.Value);
	}

	/// <summary>
	/// Reads list 10 by itself. Neither list 1 nor any machine's own list takes part, and the
	/// UpgradeId of each entry is not checked.
	/// </summary>
	public static double AllMilestoneUpgrade(int minAllMachineLevel)
	{
		// Keeps every entry of list 10 whose Level is at or below minAllMachineLevel and
		// multiplies their Values, starting from 1. For example, with a value of 700, the entries
		// listed at 25 through 666 count and those at 700 and above do not. A value below the
		// first level leaves the product at 1.
		var value = _upgradeBonusList[10].Where(x => x.Level <= minAllMachineLevel).Select(x => x.Value).Aggregate(1d, (x, y) => x * y);
		// A product that is zero or negative is replaced by 1, so the caller always gets a
		// positive factor. An empty selection already yields 1 from the seed.
		return value > 0 ? value : 1;
	}

	/// <summary>
	/// Builds a new array on each call, one Milestone per entry of list 10, in list order. Level
	/// and Value are copied straight from each entry, so callers can change the array without
	/// touching the table.
	/// </summary>
	public static Milestone[] AllMachineMilestones()
	{
		// Every shared-table entry uses UpgradeId 20, so all of them map to Profit below. Any
		// other id would map to Time.
		return _upgradeBonusList[10].Select(x => new Milestone
		{
			Level = x.Level,
			Value = x.Value,
			MultiplierType = x.UpgradeId == 20 ? MachineMultiplierType.Profit : MachineMultiplierType.Time
		}).ToArray();
	}
}
