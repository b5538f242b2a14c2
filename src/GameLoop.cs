using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// The start: Unity calls Start once, then FixedUpdate every FIXED_UPDATE_RATE seconds. It finds
/// the scene's parts, makes the weapons from the catalogue, starts every part, keeps the game's
/// shared state and takes the touches that the host finds.
/// </summary>
public class GameLoop : MonoBehaviour
{
	public static Battlefield battlefield;
	public static Nation lNation, rNation;
	public static Factory factory;
	public static News news;
	public static Achievements achievements;
	public static Tutorial tutorial;
	public static Events events;
	public static Border border;
	public static GameObject camera, topUI;
	public static GameObject[] weaponObjects;
	public static int aView;
	public static int aExposedTimeCounter;
	public static bool bMainMenu, leftIsBombed, rightIsBombed, bPugClicked, bFirstBlood;

	private static bool bGameOver;
	private static Weapon aHeldWeapon;
	private static Dictionary<Renderer, int> aFlashTicks;
	private static Dictionary<Renderer, bool> aFlashEnabled;

	private void Start()
	{
		aExposedTimeCounter = 0;
		leftIsBombed = rightIsBombed = bPugClicked = bFirstBlood = bGameOver = false;
		aHeldWeapon = null;
		aFlashTicks = new Dictionary<Renderer, int>();
		aFlashEnabled = new Dictionary<Renderer, bool>();

		camera = GameObject.Find("Main Camera");
		topUI = GameObject.Find("TopUIScreen");
		factory = GameObject.Find("Factory").GetComponent<Factory>();
		news = GameObject.Find("News").GetComponent<News>();
		achievements = GameObject.Find("Achievements").GetComponent<Achievements>();
		tutorial = GameObject.Find("Tutorial").GetComponent<Tutorial>();
		events = GameObject.Find("Events").GetComponent<Events>();
		battlefield = GameObject.Find("Battlefield").GetComponent<Battlefield>();
		border = GameObject.Find("Border").GetComponent<Border>();
		lNation = GameObject.Find("LNation").GetComponent<Nation>();
		rNation = GameObject.Find("RNation").GetComponent<Nation>();

		// The positions that the game's logic measures, which the scene holds.
		GameObject.Find("LBarracks").transform.position = new Vector3(-80, 0, 0);
		GameObject.Find("RBarracks").transform.position = new Vector3(80, 0, 0);
		border.transform.position = new Vector3(0, 0, 0);

		loadWeapons();

		SoundSystem.init();
		// The nations come before the factory, which reads their weapons.
		lNation.init(false);
		rNation.init(true);
		border.init();
		battlefield.init();
		factory.init();
		news.init();
		news.highLightSelections();
		tutorial.init();
		achievements.init(Resources.Load<Sprite>("AchievementsSelected"));

		aView = Parameter.MAIN_SCREEN;
		setMainMenu(true);
	}

	/// <summary>
	/// The weapon catalogue, one weapon a line:
	/// name;description;type;firePower;collateralDmg;cost;status;next1;next2 (next 0: none). The
	/// weapons lie in a 6 x 6 grid on the market screen.
	/// </summary>
	private static void loadWeapons()
	{
		string[] tLines = Resources.Load<TextAsset>("Weapons").text.Trim().Split('\n');
		weaponObjects = new GameObject[Parameter.WEAPON_MAX_COUNT];
		string[][] tWeaponFields = new string[weaponObjects.Length][];
		GameObject tLeftSlot = GameObject.Find("LWeapon");
		GameObject tRightSlot = GameObject.Find("RWeapon");
		for (int i = 0; i < weaponObjects.Length; i++)
		{
			string[] tFields = tWeaponFields[i] = tLines[i].Trim().Split(';');
			weaponObjects[i] = new GameObject("Weapon" + (i + 1));
			weaponObjects[i].transform.position = new Vector3(-37.5f + 15 * (i % 6), -70 - 10 * (i / 6), 0);
			Weapon tWeapon = weaponObjects[i].AddComponent<Weapon>();
			tWeapon.aName = tFields[0];
			tWeapon.aDescription = tFields[1];
			tWeapon.aType = int.Parse(tFields[2]);
			tWeapon.aFirePower = float.Parse(tFields[3], CultureInfo.InvariantCulture);
			tWeapon.aCollateralDmg = int.Parse(tFields[4]);
			tWeapon.aCost = int.Parse(tFields[5]);
			tWeapon.aStatus = int.Parse(tFields[6]);
			tWeapon.leftWeap = tLeftSlot;
			tWeapon.rightWeap = tRightSlot;
			tWeapon.soldBanner = new GameObject("SoldBanner" + (i + 1));
			tWeapon.soldBanner.transform.position = weaponObjects[i].transform.position;
			tWeapon.crateMaterial = Resources.Load<Material>("Crate");
			tWeapon.bluePrintMaterial = Resources.Load<Material>("Blueprint");
			tWeapon.bluePrintSelectedMaterial = Resources.Load<Material>("BlueprintSelected");
			tWeapon.weaponResearchedMaterial = Resources.Load<Material>("WeaponResearched");
			tWeapon.weaponResearchedSelectedMaterial = Resources.Load<Material>("WeaponResearchedSelected");
			tWeapon.weaponIconMaterial = Resources.Load<Material>("WeaponIcon");
			tWeapon.weaponIconSelectedMaterial = Resources.Load<Material>("WeaponIconSelected");
			tWeapon.weaponMaterial = Resources.Load<Material>(tWeapon.aName);
		}
		for (int i = 0; i < weaponObjects.Length; i++)
		{
			Weapon tWeapon = weaponObjects[i].GetComponent<Weapon>();
			tWeapon.aNextWeapon1 = weaponNumber(int.Parse(tWeaponFields[i][7]));
			tWeapon.aNextWeapon2 = weaponNumber(int.Parse(tWeaponFields[i][8]));
		}
	}

	private static Weapon weaponNumber(int pNumber)
	{
		return pNumber == 0 ? null : weaponObjects[pNumber - 1].GetComponent<Weapon>();
	}

	/// <summary>
	/// TIME IS PAUSED on every screen EXCEPT the BATTLEFIELD: the war runs only there, off the main
	/// menu and before the game is over.
	/// </summary>
	private void FixedUpdate()
	{
		aExposedTimeCounter++;
		updateFlashes();
		if (aView == Parameter.MAIN_SCREEN && !bMainMenu && !bGameOver)
		{
			battlefield.updateStatus();
			lNation.updateStatus();
			rNation.updateStatus();
			border.updateStatus();
		}
		factory.updateStatus();
		news.updateStatus(true);
		news.resetHighLightSelections();
		achievements.updateStatus();
	}

	/// <summary>
	/// A flashing renderer is turned over every FLASH_DELAY ticks for FLASH_DURATION ticks, then
	/// left as it was when the flash began.
	/// </summary>
	private static void updateFlashes()
	{
		foreach (Renderer tRenderer in new List<Renderer>(aFlashTicks.Keys))
		{
			int tTicks = ++aFlashTicks[tRenderer];
			if (tTicks >= Parameter.FLASH_DURATION)
			{
				tRenderer.enabled = aFlashEnabled[tRenderer];
				aFlashTicks.Remove(tRenderer);
				aFlashEnabled.Remove(tRenderer);
			}
			else if (tTicks % (int)Parameter.FLASH_DELAY == 0)
			{
				tRenderer.enabled = !tRenderer.enabled;
			}
		}
	}

	/// <summary> A second call while it flashes starts the count again. </summary>
	public static void flash(Renderer pRenderer)
	{
		if (!aFlashTicks.ContainsKey(pRenderer))
		{
			aFlashEnabled[pRenderer] = pRenderer.enabled;
		}
		aFlashTicks[pRenderer] = 0;
	}

	public static bool hasFlashStopped(Renderer pRenderer)
	{
		return !aFlashTicks.ContainsKey(pRenderer);
	}

	/// <summary> Each weapon takes the look of its status again. </summary>
	public static void resetHighlightWeapons()
	{
		foreach (GameObject tObject in weaponObjects)
		{
			Weapon tWeapon = tObject.GetComponent<Weapon>();
			tWeapon.setStatus(tWeapon.aStatus);
		}
	}

	/// <summary> A swipe to another screen. </summary>
	public static void changeView(int pView)
	{
		if (aView == Parameter.NEWS_SCREEN && pView != Parameter.NEWS_SCREEN)
		{
			news.deselectAgentProfile();
		}
		aView = pView;
		Vector3 tPosition = camera.transform.position;
		switch (pView)
		{
		case Parameter.MAIN_SCREEN: tPosition.x = Parameter.CAMERA_MAIN_X; tPosition.y = Parameter.CAMERA_MAIN_Y; break;
		case Parameter.LNATION_SCREEN: tPosition.x = Parameter.CAMERA_LEFT_X; tPosition.y = 0; break;
		case Parameter.RNATION_SCREEN: tPosition.x = Parameter.CAMERA_RIGHT_X; tPosition.y = 0; break;
		case Parameter.FACTORY_SCREEN: tPosition.x = 0; tPosition.y = Parameter.CAMERA_FACTORY_Y; break;
		case Parameter.NEWS_SCREEN: tPosition.x = 0; tPosition.y = Parameter.CAMERA_NEWS_Y; break;
		}
		camera.transform.position = tPosition;
		Vector3 tTopUI = topUI.transform.position;
		tTopUI.x = tPosition.x;
		topUI.transform.position = tTopUI;
		tutorial.actionDone();
	}

	/// <summary>
	/// A finger down on an object, which the host's raycast found. A weapon is held until the
	/// finger lifts. Every touch but one on the tutorial's box counts as an action for the tutorial.
	/// </summary>
	public static void touched(GameObject pObject, Vector2 pPosition)
	{
		if (System.Array.IndexOf(weaponObjects, pObject) >= 0)
		{
			aHeldWeapon = pObject.GetComponent<Weapon>();
			aHeldWeapon.weaponTouched(pPosition);
		}
		switch (pObject.name)
		{
		case "LPopUp":
		case "RPopUp":
			pObject.GetComponent<FixedSpritesheet>().wasTouched();
			break;
		case "LWeapon": factory.aLWeapon.findSelectedWeapon(); break;
		case "RWeapon": factory.aRWeapon.findSelectedWeapon(); break;
		case "BuyButton": factory.aResearch.buy(); break;
		case "MainNewsHeadline": news.close(); break;
		case "AgentBlue": news.openAgentProfile(true); break;
		case "AgentRed": news.openAgentProfile(false); break;
		case "AchievementsUp": achievements.bGoUp = true; break;
		case "AchievementsDown": achievements.bGoDown = true; break;
		case "Pug": bPugClicked = true; break;
		case "PlayButton": setMainMenu(false); break;
		case "MenuButton": setMainMenu(true); break;
		case "TutorialBox":
			tutorial.next();
			return;
		}
		tutorial.actionDone();
	}

	public static void dragged(Vector2 pPosition)
	{
		if (aHeldWeapon != null)
		{
			aHeldWeapon.weaponDragged(pPosition);
		}
	}

	public static void untouched()
	{
		if (aHeldWeapon != null)
		{
			aHeldWeapon.weaponUntouched();
			aHeldWeapon = null;
		}
	}

	/// <summary> The main menu shows the achievement arrows. </summary>
	private static void setMainMenu(bool pOn)
	{
		bMainMenu = pOn;
		GameObject.Find("AchievementsUp").GetComponent<SpriteRenderer>().enabled = pOn;
		GameObject.Find("AchievementsDown").GetComponent<SpriteRenderer>().enabled = pOn;
	}

	/// <summary> The front reached a barracks: the war stops. </summary>
	public static void gameOver()
	{
		bGameOver = true;
		factory.gameOver();
		news.gameOver();
	}
}
