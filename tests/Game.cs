using UnityEngine;
using Xunit;

// The game's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary> Starts the game on the stand-in as the host does, and plays the player's part. </summary>
static class Game
{
	public static void start()
	{
		Engine.Reset();
		Random.InitState(7);
		new GameObject("GameLoop").AddComponent<GameLoop>();
		Engine.Step();
	}

	public static void tick(int pCount)
	{
		for (int i = 0; i < pCount; i++)
		{
			Engine.Step();
		}
	}

	public static void touch(string pName)
	{
		GameLoop.touched(GameObject.Find(pName), new Vector2(640, 360));
	}

	public static Weapon weapon(int pNumber)
	{
		return GameLoop.weaponObjects[pNumber - 1].GetComponent<Weapon>();
	}

	/// <summary> Drags the weapon with a finger to the world point (pX, pY) and lifts it. </summary>
	public static void drop(int pNumber, float pX, float pY)
	{
		Transform tWeapon = weapon(pNumber).transform;
		GameLoop.touched(tWeapon.gameObject, new Vector2(640, 360));
		GameLoop.dragged(new Vector2(640 + (pX - tWeapon.position.x) / 179.2f * 1280, 360 + (pY - tWeapon.position.y) / 100.8f * 720));
		GameLoop.untouched();
	}

	/// <summary> A researched weapon dropped in the middle of the blue or the red box. </summary>
	public static void sell(int pNumber, bool pToBlue)
	{
		weapon(pNumber).setStatus(Parameter.WEAPON_RESEARCHED);
		drop(pNumber, pToBlue ? -67.5f : 67.5f, -46);
	}

	public static string text(string pName)
	{
		return GameObject.Find(pName).GetComponent<TextMesh>().text;
	}
}
