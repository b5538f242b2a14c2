/*
 * Checks the air war, the front, and the squad and spritesheet parts of the battle. The war tests
 * sell aircraft or the last weapon, then step until a condition holds. The squad and spritesheet
 * tests call methods by hand; they never step the engine, so Start never runs on their components.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class WarTests
{
	private static AircraftMissile missile(string pName)
	{
		return GameObject.Find(pName).GetComponent<AircraftMissile>();
	}

	private static bool anyMissileActive()
	{
		// Missiles are named LMissile0, RMissile0 and so on, up to MISSILES_COUNT - 1 on each
		// side.
		for (int i = 0; i < Parameter.MISSILES_COUNT; i++)
		{
			if (missile("LMissile" + i).isActive || missile("RMissile" + i).isActive)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary> Both nations armed with the first AIRCRAFT weapon, the war on. </summary>
	private static void airWar()
	{
		Game.start();
		Game.sell(23, true);
		Game.sell(23, false);
		Game.touch("PlayButton");
	}

	private static void tickUntil(System.Func<bool> pCondition, int pMaxTicks)
	{
		// Stops early once the condition holds. After pMaxTicks steps the assert fails instead of
		// waiting forever.
		for (int i = 0; i < pMaxTicks && !pCondition(); i++)
		{
			Game.tick(1);
		}
		Assert.True(pCondition());
	}

	[Fact]
	public void fightersOfAnAircraftArmedNationTakeOffFlyAndFireAtEnemyPlanes()
	{
		airWar();
		Aircraft tFighter = GameObject.Find("LFighter0").GetComponent<Aircraft>();
		Game.tick(2);
		Material tMaterial = tFighter.renderer.material;
		tickUntil(() => !tFighter.hidden, 200);
		// The material taken after two steps must be the same object once the fighter shows, so
		// showing does not swap it.
		Assert.Same(tMaterial, tFighter.renderer.material);
		float tX = tFighter.transform.position.x;
		// A left fighter starts left of the border and then moves right.
		Assert.True(tX < GameLoop.border.border.transform.position.x);
		Game.tick(10);
		Assert.True(tFighter.transform.position.x > tX);
		tickUntil(anyMissileActive, 400);
	}

	[Fact]
	public void aFighterPastTheBorderBombsTheEnemysCities()
	{
		Game.start();
		Game.sell(23, true);
		Game.touch("PlayButton");
		tickUntil(() => GameLoop.rightIsBombed, 400);
		// Only blue flies, so only the right is bombed, and no missile is active then.
		Assert.False(GameLoop.leftIsBombed);
		Assert.False(anyMissileActive());
	}

	[Fact]
	public void aMissileThatReachesItsTargetHidesAndReturnsToThePool()
	{
		airWar();
		tickUntil(anyMissileActive, 600);
		List<AircraftMissile> tFlying = new List<AircraftMissile>();
		for (int i = 0; i < Parameter.MISSILES_COUNT; i++)
		{
			foreach (AircraftMissile tMissile in new AircraftMissile[] { missile("LMissile" + i), missile("RMissile" + i) })
			{
				if (tMissile.isActive)
				{
					tFlying.Add(tMissile);
				}
			}
		}
		tickUntil(() => !tFlying[0].isActive, 200);
		// The first missile to land is parked at its own barracks x, at z + MISSILE_Z_HIDER.
		Vector3 tRacks = GameObject.Find(tFlying[0].gameObject.name.StartsWith("L") ? "LBarracks" : "RBarracks").transform.position;
		Assert.Equal(tRacks.x, tFlying[0].transform.position.x);
		Assert.Equal(tRacks.z + Parameter.MISSILE_Z_HIDER, tFlying[0].transform.position.z);
	}

	[Fact]
	public void theFrontReachingABarracksEndsTheGame()
	{
		Game.start();
		Game.sell(36, true);
		Game.touch("PlayButton");
		Transform tBorder = GameObject.Find("Border").transform;
		// The Doomsday Device pushes the border to x 80 or more. Then the money and ticker hide,
		// and the border stops.
		tickUntil(() => tBorder.position.x >= 80, 200);
		Assert.False(GameObject.Find("Money").renderer.enabled);
		Assert.False(GameObject.Find("SecondaryNewsHeadLine").renderer.enabled);
		float tEnd = tBorder.position.x;
		Game.tick(10);
		Assert.Equal(tEnd, tBorder.position.x);
	}

	private static Sqad squad(int pWeaponType, bool pIsR, int pTroops)
	{
		GameObject tObject = new GameObject("Squad");
		Sqad tSquad = tObject.AddComponent<Sqad>();
		tSquad.init(pIsR ? GameLoop.rNation : GameLoop.lNation);
		for (int i = 0; i < pTroops; i++)
		{
			Troop tTroop = new GameObject("Troop" + i).AddComponent<Troop>();
			// Each troop gets three four-frame animations, starting at 0, 4 and 8, at speed 1.
			tTroop.weaponType = pWeaponType;
			tTroop.currentState = TroopStates.FINE;
			tTroop.animation = tTroop.gameObject.AddComponent<SoldierSpritesheet>();
			tTroop.animation.animationStart = new int[] { 0, 4, 8 };
			tTroop.animation.animationSize = new int[] { 4, 4, 4 };
			tTroop.animation.animationSpeed = new int[] { 1, 1, 1 };
			tSquad.Add(tTroop);
		}
		return tSquad;
	}

	[Theory]
	[InlineData(Parameter.PISTOL, false)]
	[InlineData(Parameter.PISTOL, true)]
	[InlineData(Parameter.RIFLE, false)]
	[InlineData(Parameter.RIFLE, true)]
	public void aSquadTurningHiddenLowersItsOwnOnFieldCountOnce(int pWeaponType, bool pIsR)
	{
		Game.start();
		Sqad tSquad = squad(pWeaponType, pIsR, 2);
		Battlefield tField = GameLoop.battlefield;
		tSquad.troops[0].hidden = false;
		tSquad.updateHidden();
		tSquad.troops[0].hidden = true;
		tSquad.updateHidden();
		tSquad.updateHidden();
		Assert.True(tSquad.isHidden);
		int[] tCounts = { tField.leftPistolSoldierOnFieldCount, tField.rightPistolSoldierOnFieldCount, tField.leftRifleSoldierOnFieldCount, tField.rightRifleSoldierOnFieldCount };
		// The counts run left pistol, right pistol, left rifle, right rifle, so the index is
		// weaponType * 2, plus 1 on the right; type 1 on the right gives 3. One show and two hides
		// move only that count, to -1.
		int tOwn = pWeaponType * 2 + (pIsR ? 1 : 0);
		for (int i = 0; i < tCounts.Length; i++)
		{
			Assert.Equal(i == tOwn ? -1 : 0, tCounts[i]);
		}
	}

	[Fact]
	public void onlyAShownSquadNotAlreadyDyingIsKilled()
	{
		Game.start();
		Sqad tSquad = squad(Parameter.PISTOL, false, 2);
		// A hidden squad cannot be killed. Once it is shown, the FINE troop goes DYING at frame 8,
		// the third animation's start, and the DEAD troop keeps frame 3.
		Assert.False(tSquad.killTheTroop());
		tSquad.troops[0].hidden = false;
		tSquad.updateHidden();
		tSquad.troops[1].currentState = TroopStates.DEAD;
		tSquad.troops[1].animation.index = 3;
		Assert.True(tSquad.killTheTroop());
		Assert.Equal(TroopStates.DYING, tSquad.troops[0].currentState);
		Assert.Equal(8, tSquad.troops[0].animation.index);
		Assert.Equal(TroopStates.DEAD, tSquad.troops[1].currentState);
		Assert.Equal(3, tSquad.troops[1].animation.index);
		Assert.False(tSquad.killTheTroop());
	}

	[Fact]
	public void aSoldierSpritesheetIsDoneAtItsAnimationsLastFrameUntilReset()
	{
		SoldierSpritesheet tSheet = new GameObject("Sheet").AddComponent<SoldierSpritesheet>();
		tSheet.columns = 4;
		tSheet.rows = 2;
		tSheet.animationStart = new int[] { 0, 4 };
		tSheet.animationSize = new int[] { 4, 3 };
		tSheet.animationSpeed = new int[] { 1, 2 };
		tSheet.currentAnimation = 1;
		tSheet.updateTiling();
		// The first update jumps to the start, 4. At speed 2 the indexes run 4, 4, 5, 5, 6, and 6
		// (4 + 3 - 1) sets isDone. Column 2 of 4 and row 1 of 2 give offset 0.5 on both axes.
		Assert.Equal(4, tSheet.index);
		int[] tFrames = { 4, 5, 5, 6 };
		foreach (int tFrame in tFrames)
		{
			Assert.False(tSheet.isDone);
			tSheet.updateTiling();
			Assert.Equal(tFrame, tSheet.index);
		}
		Assert.True(tSheet.isDone);
		Assert.Equal(0.5f, tSheet.renderer.material.mainTextureOffset.x);
		Assert.Equal(0.5f, tSheet.renderer.material.mainTextureOffset.y);
		tSheet.resetAnimation();
		Assert.Equal(4, tSheet.index);
		Assert.False(tSheet.isDone);
	}

	[Fact]
	public void aFixedSpritesheetSwapsItsFirstTenFrames()
	{
		FixedSpritesheet tSheet = new GameObject("Bubble").AddComponent<FixedSpritesheet>();
		tSheet.columns = 5;
		tSheet.rows = 2;
		tSheet.updateTiling(2);
		// x is column over 5: frame 2 gives 0.4, frame 8 gives 0.6 and frame 12 gives 0.4. For y,
		// frame 2 (row 0) gets 0.5, frame 8 (row 1) gets 0 and frame 12 (row 2) gets 1, so the
		// first ten frames trade rows.
		Assert.Equal(0.4f, tSheet.renderer.material.mainTextureOffset.x, 4);
		Assert.Equal(0.5f, tSheet.renderer.material.mainTextureOffset.y, 4);
		tSheet.updateTiling(8);
		Assert.Equal(0.6f, tSheet.renderer.material.mainTextureOffset.x, 4);
		Assert.Equal(0f, tSheet.renderer.material.mainTextureOffset.y, 4);
		tSheet.updateTiling(12);
		Assert.Equal(0.4f, tSheet.renderer.material.mainTextureOffset.x, 4);
		Assert.Equal(1f, tSheet.renderer.material.mainTextureOffset.y, 4);
	}
}
