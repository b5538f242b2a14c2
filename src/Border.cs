using UnityEngine;

/// <summary> The front ("Border"): it moves toward the weaker side, and the war ends at a barracks. </summary>
public class Border : MonoBehaviour
{
	public GameObject border;

	public void init()
	{
		border = GameObject.Find("Border");
	}

	public void updateStatus()
	{
		border.transform.Translate((GameLoop.lNation.aWeapon.aFirePower - GameLoop.rNation.aWeapon.aFirePower) / Parameter.BORDER_SPEED_DIVIDER, 0f, 0f);
		if (border.transform.position.x <= GameLoop.lNation.barracks.transform.position.x
			|| border.transform.position.x >= GameLoop.rNation.barracks.transform.position.x)
		{
			GameLoop.gameOver();
		}
	}
}
