using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The air war: each nation's fighters, in their squads, and its pool of homing missiles. A hidden
/// squad of a nation armed with an AIRCRAFT weapon takes off again after a short wait.
/// </summary>
public class Battlefield : MonoBehaviour
{
	public static Material leftPlane, leftJetFighter, rightPlane, rightJetFighter, leftMissile, rightMissile;
	public static SoldierSpritesheet animationFighter, animationMissile;

	public int troopLeftCount, troopRightCount;
	public int leftPistolSoldierOnFieldCount, rightPistolSoldierOnFieldCount, leftRifleSoldierOnFieldCount, rightRifleSoldierOnFieldCount;

	private List<Sqad> aSquads;
	private List<int> aRespawnTicks;
	private List<AircraftMissile> aLeftMissiles, aRightMissiles;
	private int aTicks;

	public void init()
	{
		leftPlane = Resources.Load<Material>("LeftPlane");
		leftJetFighter = Resources.Load<Material>("LeftJetFighter");
		rightPlane = Resources.Load<Material>("RightPlane");
		rightJetFighter = Resources.Load<Material>("RightJetFighter");
		leftMissile = Resources.Load<Material>("LeftMissile");
		rightMissile = Resources.Load<Material>("RightMissile");
		// The fighter sheet: 4 x 4 frames, four animations of four frames each (0 to 3).
		animationFighter = new GameObject("AnimationFighter").AddComponent<SoldierSpritesheet>();
		animationFighter.columns = 4;
		animationFighter.rows = 4;
		animationFighter.animationSize = new int[] { 4, 4, 4, 4 };
		animationFighter.animationStart = new int[] { 0, 4, 8, 12 };
		animationFighter.animationSpeed = new int[] { 1, 1, 1, 1 };
		// The missile sheet: 4 x 3 frames, one animation on the last row (frames 8 to 11).
		animationMissile = new GameObject("AnimationMissile").AddComponent<SoldierSpritesheet>();
		animationMissile.columns = 4;
		animationMissile.rows = 3;
		animationMissile.animationSize = new int[] { 4 };
		animationMissile.animationStart = new int[] { 8 };
		animationMissile.animationSpeed = new int[] { 1 };

		aSquads = new List<Sqad>();
		aRespawnTicks = new List<int>();
		aLeftMissiles = new List<AircraftMissile>();
		aRightMissiles = new List<AircraftMissile>();
		initSide(true, GameLoop.lNation, GameLoop.rNation, aLeftMissiles);
		initSide(false, GameLoop.rNation, GameLoop.lNation, aRightMissiles);
	}

	private void initSide(bool pIsLeft, Nation pNation, Nation pEnemy, List<AircraftMissile> pMissiles)
	{
		string tSide = pIsLeft ? "L" : "R";
		for (int s = 0; s < Parameter.FIGHTER_SQUAD_COUNT; s++)
		{
			Sqad tSquad = gameObject.AddComponent<Sqad>();
			tSquad.init(pNation);
			for (int t = 0; t < Parameter.FIGHTER_SQUAD_SIZE; t++)
			{
				GameObject tFighter = new GameObject(tSide + "Fighter" + (s * Parameter.FIGHTER_SQUAD_SIZE + t));
				Aircraft tAircraft = tFighter.AddComponent<Aircraft>();
				tAircraft.init(pNation.barracks, pEnemy.barracks, GameLoop.border.border, pIsLeft, tFighter);
				tSquad.Add(tAircraft);
			}
			aSquads.Add(tSquad);
			aRespawnTicks.Add(0);
		}
		for (int m = 0; m < Parameter.MISSILES_COUNT; m++)
		{
			GameObject tObject = new GameObject(tSide + "Missile" + m);
			AircraftMissile tMissile = tObject.AddComponent<AircraftMissile>();
			tMissile.init(tObject, pIsLeft, pNation.barracks);
			pMissiles.Add(tMissile);
		}
	}

	/// <summary>
	/// Each battlefield tick. Troops move every TROOP_UPDATE_TIME and change frame every
	/// TROOP_UPDATE_ANIM_TIME.
	/// </summary>
	public void updateStatus()
	{
		aTicks++;
		if (aTicks % (int)(Parameter.TROOP_UPDATE_TIME / Parameter.FIXED_UPDATE_RATE) != 0)
		{
			return;
		}
		bool tAnimate = (aTicks % (int)(Parameter.TROOP_UPDATE_ANIM_TIME / Parameter.FIXED_UPDATE_RATE) == 0);
		foreach (Sqad tSquad in aSquads)
		{
			foreach (Troop tTroop in tSquad.troops)
			{
				((Aircraft)tTroop).updatePosition(tAnimate);
			}
		}
		updateMissiles(aLeftMissiles, GameLoop.lNation.barracks, tAnimate);
		updateMissiles(aRightMissiles, GameLoop.rNation.barracks, tAnimate);
		for (int i = 0; i < aSquads.Count; i++)
		{
			Sqad tSquad = aSquads[i];
			tSquad.updateHidden();
			if (!tSquad.isHidden || tSquad.nation.aWeapon.aType != Parameter.AIRCRAFT)
			{
				continue;
			}
			if (aRespawnTicks[i] == 0)
			{
				aRespawnTicks[i] = aTicks + (int)(Random.Range(Parameter.TROOP_RESPAWN_MIN_DELAY, Parameter.TROOP_RESPAWN_MAX_DELAY) / Parameter.FIXED_UPDATE_RATE);
			}
			else if (aTicks >= aRespawnTicks[i])
			{
				aRespawnTicks[i] = 0;
				foreach (Troop tTroop in tSquad.troops)
				{
					tTroop.unhide(tSquad.nation.aWeapon.aFirePower);
				}
			}
		}
	}

	/// <summary> An exploded missile lies at its hiding spot, MISSILE_Z_HIDER behind its racks. </summary>
	private void updateMissiles(List<AircraftMissile> pMissiles, GameObject pRacks, bool pAnimate)
	{
		foreach (AircraftMissile tMissile in pMissiles)
		{
			if (!tMissile.isActive)
			{
				continue;
			}
			tMissile.updatePosition(pAnimate);
			if (tMissile.transform.position.x == pRacks.transform.position.x
				&& tMissile.transform.position.z == pRacks.transform.position.z + Parameter.MISSILE_Z_HIDER)
			{
				tMissile.fromExplodeToHidden();
			}
		}
	}

	/// <summary> An idle missile of this side is launched at a shown enemy fighter, if there is one. </summary>
	public void targetEnemyPlane(bool pIsLeft, Transform pFrom)
	{
		AircraftMissile tMissile = (pIsLeft ? aLeftMissiles : aRightMissiles).Find(m => !m.isActive);
		if (tMissile == null)
		{
			return;
		}
		foreach (Sqad tSquad in aSquads)
		{
			if (tSquad.nation.bIsR != pIsLeft)
			{
				continue;
			}
			foreach (Troop tTroop in tSquad.troops)
			{
				if (!tTroop.hidden)
				{
					tMissile.fromHiddenToShown(pFrom, tTroop.troop, tTroop.troop.transform.position);
					return;
				}
			}
		}
	}

	/// <summary> The bomb falls on the enemy's cities. </summary>
	public void dropBomb(bool pIsLeft, Transform pFrom, int pWeaponType)
	{
		if (pIsLeft)
		{
			GameLoop.rightIsBombed = true;
		}
		else
		{
			GameLoop.leftIsBombed = true;
		}
	}
}
