/// <summary>
/// Names one weapon type, TANK_RIFLE, with the value of Parameter.ARMORED_VEHICLES.
/// </summary>
public class WeaponTypes
{
	public const int TANK_RIFLE = Parameter.ARMORED_VEHICLES;
}
