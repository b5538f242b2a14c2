using UnityEngine;

/// <summary>
/// The weapon stats screen ("WeaponStatsScreen"): shows the chosen weapon and buys it. A weapon
/// becomes RESEARCHED, and so draggable, only by being bought.
/// </summary>
public class Research : MonoBehaviour
{
	private TextMesh aText;
	private Weapon aWeapon;

	public void init()
	{
		aText = GetComponent<TextMesh>();
		aText.text = string.Empty;
	}

	public void displayStats(Weapon pWeapon)
	{
		aWeapon = pWeapon;
		aText.text = pWeapon.aName + "\n" + pWeapon.aDescription +
			"\nFire power: " + pWeapon.aFirePower +
			"\nCollateral damage: " + pWeapon.aCollateralDmg +
			"\nCost: $" + pWeapon.aCost + " M";
	}

	/// <summary>
	/// Only an AVAILABLE weapon within the budget is bought; it unlocks the weapons that follow it.
	/// </summary>
	public void buy()
	{
		if (aWeapon == null || aWeapon.aStatus != Parameter.WEAPON_AVAILABLE || aWeapon.aCost > GameLoop.factory.aMoney)
		{
			return;
		}
		GameLoop.factory.aMoney -= aWeapon.aCost;
		aWeapon.setStatus(Parameter.WEAPON_RESEARCHED);
		foreach (Weapon tNext in new Weapon[] { aWeapon.aNextWeapon1, aWeapon.aNextWeapon2 })
		{
			if (tNext != null && tNext.aStatus == Parameter.WEAPON_LOCKED)
			{
				tNext.setStatus(Parameter.WEAPON_AVAILABLE);
			}
		}
	}
}
