/*
 * Holds one troop's stats as plain serializable data. The copy constructor duplicates every field
 * of another instance, or keeps the declared defaults when given null. SetUpgradeInfo overwrites
 * only the level-dependent combat stats and upgrade cost, leaving identity, deploy cost, housing,
 * rank and position as they were.
 */
using UnityEngine;

[System.Serializable] 
public class TroopInfo{

	public bool IsPlayer;
	public GameConstants.TroopType Type =GameConstants.TroopType.Melee ;
	
	public int TroopId = 1,DeployCost;
	public string Name = "Soldier",Description ="This is melee";
	
	public int UnlockingRankId=1,HousingSpace=1;
	public float CurrentHealth=100,upgrade_cost;
	public int PositionIndex=1;
	public int UpgradeLevel=1;    
    public float MaxHealth=100;
    public float Damage=10;
    public float FireRate=3;
    public float FiringAccoracy=80;
	
	public TroopInfo(){
		
	}
	
	public TroopInfo(TroopInfo obj)
	{
		// A null source leaves the object with its field defaults, the same as the empty
		// constructor.
		if (obj != null)
		{
			TroopId = obj.TroopId;
			Type = obj.Type;
			Name = obj.Name;
			Description = obj.Description;
			DeployCost = obj.DeployCost;
			HousingSpace = obj.HousingSpace;
			MaxHealth = obj.MaxHealth;
			CurrentHealth = obj.CurrentHealth;
			Damage = obj.Damage;
			FireRate = obj.FireRate;
			FiringAccoracy = obj.FiringAccoracy;
			PositionIndex = obj.PositionIndex;
			UnlockingRankId = obj.UnlockingRankId;
			IsPlayer = obj.IsPlayer;
			UpgradeLevel = obj.UpgradeLevel;
			upgrade_cost=obj.upgrade_cost;
		}
	}
	
	/// <summary>
	/// Expects a non-null uinf, since its fields are read without a check.
	/// </summary>
	public void SetUpgradeInfo(TroopInfo uinf){		
		UpgradeLevel=uinf.UpgradeLevel;
		MaxHealth =uinf.MaxHealth;
		Damage = uinf.Damage;
		FireRate = uinf.FireRate;
		FiringAccoracy = uinf.FiringAccoracy;
		upgrade_cost=uinf.upgrade_cost;	
		// Set after MaxHealth is copied, so the unit starts the new level at full health; moving
		// it above the MaxHealth line would fill health to the old maximum.
		CurrentHealth = MaxHealth;
	}
	
}
