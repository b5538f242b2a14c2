/*
 * Each public method hands a fixed clip name to play, which loads that clip from Resources and
 * plays it once on one shared static source. init must run before any sound, because play reads
 * the source that init sets.
 */
using UnityEngine;

/// <summary> Plays each of the game's sounds on the AudioSource of the scene object "SoundSystem". </summary>
public class SoundSystem : MonoBehaviour
{
	private static AudioSource aSource;

	public static void init()
	{
		aSource = GameObject.Find("SoundSystem").GetComponent<AudioSource>();
	}

	public static void missileLaunched()
	{
		play("MissileLaunched");
	}

	public static void missileExploding()
	{
		play("MissileExploding");
	}

	public static void unitCreated(int pWeaponType)
	{
		// The type number is appended to the name, so type 2 plays the clip "UnitCreated2".
		play("UnitCreated" + pWeaponType);
	}

	public static void menuClick()
	{
		play("MenuClick");
	}

	public static void competitorIsDone()
	{
		play("CompetitorIsDone");
	}

	public static void weaponSelect()
	{
		play("WeaponSelect");
	}

	public static void eventCompetitorAvoided()
	{
		play("EventCompetitorAvoided");
	}

	private static void play(string pClip)
	{
		aSource.PlayOneShot(Resources.Load<AudioClip>(pClip));
	}
}
