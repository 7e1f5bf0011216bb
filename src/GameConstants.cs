/// <summary>
/// Groups shared game constants; TroopType lists troop kinds, with only Melee.
/// </summary>
public class GameConstants{

	public enum TroopType{
		Melee
	}
}
