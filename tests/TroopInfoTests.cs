/*
 * Checks TroopInfo by reflecting over its public fields: a null source gives the default troop,
 * the copy constructor carries every field, and SetUpgradeInfo takes only upgrade stats and
 * refills health.
 */
using Xunit;

public class TroopInfoTests{

	[Fact]
	public void NewTroopCarriesDefaults(){
		// Every public field is compared, so a null source must build the same troop as the
		// parameterless constructor.
		TroopInfo troop = new TroopInfo(), fromNull = new TroopInfo(null);
		foreach (var field in typeof(TroopInfo).GetFields())
			Assert.Equal(field.GetValue(troop), field.GetValue(fromNull));
		Assert.Equal(("Soldier", GameConstants.TroopType.Melee, 100f, 100f, 1), (troop.Name, troop.Type, troop.CurrentHealth, troop.MaxHealth, troop.UpgradeLevel));
	}

	[Fact]
	public void CopyTakesEveryField(){
		var source = new TroopInfo();
		foreach (var field in typeof(TroopInfo).GetFields())
			field.SetValue(source, field.GetValue(source) switch { bool b => !b, int i => i + 2, float f => f + 2, string s => s + "!", var e => System.Enum.ToObject(e.GetType(), 1) });
		var copy = new TroopInfo(source);
		foreach (var field in typeof(TroopInfo).GetFields())
			Assert.Equal(field.GetValue(source), field.GetValue(copy));
	}

	[Fact]
	public void UpgradeTakesLevelStatsAndRefillsHealth(){
		var troop = new TroopInfo{ IsPlayer = true, CurrentHealth = 40 };
		troop.SetUpgradeInfo(new TroopInfo{ UpgradeLevel = 2, MaxHealth = 150, Damage = 15, FireRate = 4, FiringAccoracy = 90, upgrade_cost = 5,
			TroopId = 9, Name = "L2", Type = (GameConstants.TroopType)1, DeployCost = 6, PositionIndex = 5, CurrentHealth = 10 });
		// CurrentHealth must equal the new MaxHealth, 150, not the starting 40 or the source's 10.
		Assert.Equal((2, 150f, 15f, 4f, 90f, 5f, 150f), (troop.UpgradeLevel, troop.MaxHealth, troop.Damage, troop.FireRate, troop.FiringAccoracy, troop.upgrade_cost, troop.CurrentHealth));
		Assert.Equal((1, "Soldier", GameConstants.TroopType.Melee, 0, 1, true), (troop.TroopId, troop.Name, troop.Type, troop.DeployCost, troop.PositionIndex, troop.IsPlayer));
	}
}
