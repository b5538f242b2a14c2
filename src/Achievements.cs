/*
 * Runs an achievement list: init finds 33 Achievement objects in the scene by name, stacks them in
 * a column and initialises each one, then caches the weapons that the later checks read. Each call
 * to updateStatus after init advances the unlock banner animation, lets every Achievement update
 * itself, tests every unlock condition against shared GameLoop state, and scrolls the list in the
 * main menu using the public bGoDown and bGoUp flags. Every award goes through unlock, which marks
 * the achievement, starts the banner and plays a sound. Some conditions use flags here that stay
 * true until init runs again.
 */
using UnityEngine;

public class Achievements : MonoBehaviour 
{
	//ui
	private bool bPop;
	/// <summary>
	/// Counts updateStatus calls since the banner started. It drives the slide-in, hold and
	/// slide-out phases and returns to 0 when the banner is hidden.
	/// </summary>
	private float movedTime;
	/// <summary>
	/// Scroll limits for the y position of aObj. Up-scrolling stops once y is no longer above -4,
	/// and down-scrolling stops once y reaches 304.
	/// </summary>
	private float aMaxTop = -4;
	private float aMaxButtom = 304;
	
	//sprite
	public Sprite selected,notSelected;
	private SpriteRenderer aUpButton, aDownButton;
	private GameObject aObj;
	private TextMesh aAchievmentNameText;
	
	//achievements
	private GameObject aAchivementUnlockedBox;
	/// <summary>
	/// One field per achievement, filled by init from scene objects named "1.GunDealer" through
	/// "32.CriticalHit". init must run before updateStatus or checkForUnlocking touch any of them.
	/// </summary>
	private Achievement gunDealer, warSympathizer, warProfiteer, merchantOfDeath, warAgent, lordOfWar, moneyUnderTheTable, extremeMeasures, brainwasher, faithful, idealist, lieWithinALie, sinsOfTheFather, incompetentHitman, bombMalfunction, backFire, extremist, thePacifist, angryMob, vivaLaRevolucion, citiesOnFire, theStrategist, teachersPet, pugLife, aNewChallangeHasArrived, topOfTheMarket, firstBlood, theCollector, gunSmith, cavalryHasArrived, deathFromAbove, criticalHit;
	/// <summary>
	/// Public because the Last Resort check unlocks it through GameLoop.achievements.theLastResort
	/// and not through this field.
	/// </summary>
	public Achievement theLastResort;
	/// <summary>
	/// Set to true once either nation has dealt with a competitor, and kept true. Top of the Market
	/// can only unlock while this is still false.
	/// </summary>
	private bool bCompetitor;
	/// <summary>
	/// Each flag records that the news has shown that colour at least once. The Strategist needs
	/// both to have been seen, but not at the same time.
	/// </summary>
	private bool bBlueReportSeen, bRedReportSeen;
	
	//conditions
	private Weapon[] weapons;
	
	/// <summary>
	/// Scroll requests set from outside this class. A request is cleared only when the list
	/// actually moves, so a request at a limit stays pending.
	/// </summary>
	public bool bGoDown, bGoUp;
	
	//init
	public void init(Sprite pSelected)
	{
		// The banner object is found here and later moved along z by updateStatus. Its resting
		// position in the scene is where it is hidden.
		aAchivementUnlockedBox = GameObject.Find ("AchievementUnlocked");
		movedTime = 0;
		aAchievmentNameText = GameObject.Find ("AchievementUnlockedText").GetComponent<TextMesh>();
		// Color takes channels in the 0 to 1 range, so each byte value is divided by 255.
		GameObject.Find ("AchievementUnlockedText").renderer.material.color = new Color(212.0f/255, 175.0f/255, 55.0f/255);
		aDownButton = GameObject.Find ("AchievementsDown").GetComponent<SpriteRenderer>();
		aUpButton = GameObject.Find ("AchievementsUp").GetComponent<SpriteRenderer>();
		// Both arrow buttons start hidden. No code in this class shows them again.
		aUpButton.enabled = aDownButton.enabled = false;
		selected = pSelected;
		// This must read the up button's sprite before anything assigns selected to it. Otherwise
		// the idle sprite would be lost.
		notSelected = aUpButton.sprite;
		bPop = false;
		aObj = GameObject.Find ("AchievementsObj");
		gunDealer = GameObject.Find("1.GunDealer").GetComponent<Achievement>();
		warSympathizer = GameObject.Find("2.WarSympathizer").GetComponent<Achievement>();
		// Each achievement goes 11 units below the one before it, keeping gunDealer's x and z. For
		// example, if gunDealer is at y = 0, warSympathizer is at -11 and theLastResort, 32 steps
		// down, is at -352. Each line reads the previous object's new position, so this order must
		// be kept.
		warSympathizer.transform.position = new Vector3(gunDealer.transform.position.x, gunDealer.transform.position.y - 11, gunDealer.transform.position.z);
		warProfiteer = GameObject.Find("3.WarProfiteer").GetComponent<Achievement>();
		warProfiteer.transform.position = new Vector3(gunDealer.transform.position.x, warSympathizer.transform.position.y - 11, gunDealer.transform.position.z);
		merchantOfDeath = GameObject.Find("4.MerchantOfDeath").GetComponent<Achievement>();
		merchantOfDeath.transform.position = new Vector3(gunDealer.transform.position.x, warProfiteer.transform.position.y - 11, gunDealer.transform.position.z);
		warAgent = GameObject.Find("5.WarAgent").GetComponent<Achievement>();
		warAgent.transform.position = new Vector3(gunDealer.transform.position.x, merchantOfDeath.transform.position.y - 11, gunDealer.transform.position.z);
		lordOfWar = GameObject.Find("6.LordOfWar").GetComponent<Achievement>();
		lordOfWar.transform.position = new Vector3(gunDealer.transform.position.x, warAgent.transform.position.y - 11, gunDealer.transform.position.z);
		moneyUnderTheTable = GameObject.Find("7.MoneyUnderTheTable").GetComponent<Achievement>();
		moneyUnderTheTable.transform.position = new Vector3(gunDealer.transform.position.x, lordOfWar.transform.position.y - 11, gunDealer.transform.position.z);
		extremeMeasures = GameObject.Find("8.ExtremeMeasures").GetComponent<Achievement>();
		extremeMeasures.transform.position = new Vector3(gunDealer.transform.position.x, moneyUnderTheTable.transform.position.y - 11, gunDealer.transform.position.z);
		brainwasher = GameObject.Find("9.Brainwasher").GetComponent<Achievement>();
		brainwasher.transform.position = new Vector3(gunDealer.transform.position.x, extremeMeasures.transform.position.y - 11, gunDealer.transform.position.z);
		faithful = GameObject.Find("10.Faithful").GetComponent<Achievement>();
		faithful.transform.position = new Vector3(gunDealer.transform.position.x, brainwasher.transform.position.y - 11, gunDealer.transform.position.z);
		idealist = GameObject.Find("11.Idealist").GetComponent<Achievement>();
		idealist.transform.position = new Vector3(gunDealer.transform.position.x, faithful.transform.position.y - 11, gunDealer.transform.position.z);
		lieWithinALie = GameObject.Find("12.LieWithinALie").GetComponent<Achievement>();
		lieWithinALie.transform.position = new Vector3(gunDealer.transform.position.x, idealist.transform.position.y - 11, gunDealer.transform.position.z);
		sinsOfTheFather = GameObject.Find("13.SinsOfTheFather").GetComponent<Achievement>();
		sinsOfTheFather.transform.position = new Vector3(gunDealer.transform.position.x, lieWithinALie.transform.position.y - 11, gunDealer.transform.position.z);
		incompetentHitman = GameObject.Find("14.IncompetentHitman").GetComponent<Achievement>();
		incompetentHitman.transform.position = new Vector3(gunDealer.transform.position.x, sinsOfTheFather.transform.position.y - 11, gunDealer.transform.position.z);
		bombMalfunction = GameObject.Find("15.BombMalfunction").GetComponent<Achievement>();
		bombMalfunction.transform.position = new Vector3(gunDealer.transform.position.x, incompetentHitman.transform.position.y - 11, gunDealer.transform.position.z);
		backFire = GameObject.Find("16.BackFire").GetComponent<Achievement>();
		backFire.transform.position = new Vector3(gunDealer.transform.position.x, bombMalfunction.transform.position.y - 11, gunDealer.transform.position.z);
		extremist = GameObject.Find("17.Extremist").GetComponent<Achievement>();
		extremist.transform.position = new Vector3(gunDealer.transform.position.x, backFire.transform.position.y - 11, gunDealer.transform.position.z);
		thePacifist = GameObject.Find("18.ThePacifist").GetComponent<Achievement>();
		thePacifist.transform.position = new Vector3(gunDealer.transform.position.x, extremist.transform.position.y - 11, gunDealer.transform.position.z);
		angryMob = GameObject.Find("19.AngryMob").GetComponent<Achievement>();
		angryMob.transform.position = new Vector3(gunDealer.transform.position.x, thePacifist.transform.position.y - 11, gunDealer.transform.position.z);
		vivaLaRevolucion = GameObject.Find("20.VivaLaRevolucion").GetComponent<Achievement>();
		vivaLaRevolucion.transform.position = new Vector3(gunDealer.transform.position.x, angryMob.transform.position.y - 11, gunDealer.transform.position.z);
		citiesOnFire = GameObject.Find("21.CitiesOnFire").GetComponent<Achievement>();
		citiesOnFire.transform.position = new Vector3(gunDealer.transform.position.x, vivaLaRevolucion.transform.position.y - 11, gunDealer.transform.position.z);
		theStrategist = GameObject.Find("22.TheStrategist").GetComponent<Achievement>();
		theStrategist.transform.position = new Vector3(gunDealer.transform.position.x, citiesOnFire.transform.position.y - 11, gunDealer.transform.position.z);
		teachersPet = GameObject.Find("23.TeachersPet").GetComponent<Achievement>();
		teachersPet.transform.position = new Vector3(gunDealer.transform.position.x, theStrategist.transform.position.y - 11, gunDealer.transform.position.z);
		pugLife = GameObject.Find("24.PugLife").GetComponent<Achievement>();
		pugLife.transform.position = new Vector3(gunDealer.transform.position.x, teachersPet.transform.position.y - 11, gunDealer.transform.position.z);
		aNewChallangeHasArrived = GameObject.Find("25.ANewChallangeHasArrived").GetComponent<Achievement>();
		aNewChallangeHasArrived.transform.position = new Vector3(gunDealer.transform.position.x, pugLife.transform.position.y - 11, gunDealer.transform.position.z);
		topOfTheMarket = GameObject.Find("26.TopOfTheMarket").GetComponent<Achievement>();
		topOfTheMarket.transform.position = new Vector3(gunDealer.transform.position.x, aNewChallangeHasArrived.transform.position.y - 11, gunDealer.transform.position.z);
		firstBlood = GameObject.Find("27.FirstBlood").GetComponent<Achievement>();
		firstBlood.transform.position = new Vector3(gunDealer.transform.position.x, topOfTheMarket.transform.position.y - 11, gunDealer.transform.position.z);
		theCollector = GameObject.Find("28.TheCollector").GetComponent<Achievement>();
		theCollector.transform.position = new Vector3(gunDealer.transform.position.x, firstBlood.transform.position.y - 11, gunDealer.transform.position.z);
		gunSmith = GameObject.Find("29.GunSmith").GetComponent<Achievement>();
		gunSmith.transform.position = new Vector3(gunDealer.transform.position.x, theCollector.transform.position.y - 11, gunDealer.transform.position.z);
		cavalryHasArrived = GameObject.Find("30.CavalryHasArrived").GetComponent<Achievement>();
		cavalryHasArrived.transform.position = new Vector3(gunDealer.transform.position.x, gunSmith.transform.position.y - 11, gunDealer.transform.position.z);
		deathFromAbove = GameObject.Find("31.DeathFromAbove").GetComponent<Achievement>();
		deathFromAbove.transform.position = new Vector3(gunDealer.transform.position.x, cavalryHasArrived.transform.position.y - 11, gunDealer.transform.position.z);
		criticalHit = GameObject.Find("32.CriticalHit").GetComponent<Achievement>();
		criticalHit.transform.position = new Vector3(gunDealer.transform.position.x, deathFromAbove.transform.position.y - 11, gunDealer.transform.position.z);
		theLastResort = GameObject.Find("33.TheLastResort").GetComponent<Achievement>();
		theLastResort.transform.position = new Vector3(gunDealer.transform.position.x, criticalHit.transform.position.y - 11, gunDealer.transform.position.z);
		
		// Each Achievement is initialised only after all of them are positioned. This sets their
		// starting state before the first updateStatus.
		gunDealer.init ();
		warSympathizer.init();
		warProfiteer.init();
		merchantOfDeath.init();
		warAgent.init();
		lordOfWar.init();
		moneyUnderTheTable.init();
		extremeMeasures.init();
		brainwasher.init();
		faithful.init();
		idealist.init();
		lieWithinALie.init();
		sinsOfTheFather.init();
		incompetentHitman.init();
		bombMalfunction.init();
		backFire.init();
		extremist.init();
		thePacifist.init();
		angryMob.init();
		vivaLaRevolucion.init();
		citiesOnFire.init();
		theStrategist.init();
		teachersPet.init();
		pugLife.init();
		aNewChallangeHasArrived.init();
		topOfTheMarket.init();
		firstBlood.init();
		theCollector.init();
		gunSmith.init();
		cavalryHasArrived.init();
		deathFromAbove.init();
		criticalHit.init();
		theLastResort.init();
		
		//conditions
		bCompetitor = false;
		bBlueReportSeen = false;
		bRedReportSeen = false;
		// The array has 37 slots, but only indices 1 to 36 are filled. Slot 0 stays null, and the
		// checks never read it.
		weapons = new Weapon[37];
		int a = 1;
		// Copies the Weapon component of each object into slots 1 to 36 in order. The loop stops
		// when a reaches 37, so any objects after the 36th are ignored. The checks read every slot
		// from 1 to 36, so GameLoop.weaponObjects must supply at least 36 objects.
		foreach (GameObject g in GameLoop.weaponObjects)
		{
			if(a == 37)
			{
				break;
			}
			weapons[a] = g.GetComponent<Weapon>();
			a++;
		}
	}
	
	public void updateStatus()
	{
		// Banner animation, counted in calls and not in seconds. movedTime goes up first, so calls
		// 1 to 19 each move the box -0.75 in z (14.25 in total). Calls 121 to 139 each move it
		// +0.75, returning it exactly to its start. On call 139 the cycle also ends. If another
		// unlock happens during a cycle, bPop is already true, so the counter is not restarted and
		// the new name shares the remaining time.
		if(bPop)
		{
			movedTime++;
			if(movedTime < 20)
			{
				aAchivementUnlockedBox.transform.Translate(0,0,-0.75f);
			}
			if(movedTime > 120)
			{
				aAchivementUnlockedBox.transform.Translate(0,0,0.75f);
			}
			if(movedTime > 138)
			{
				bPop = false;
				movedTime = 0;
			}
		}
		
		// Every Achievement updates itself before the unlock checks below, in the same fixed order
		// as init.
		gunDealer.updateStatus ();
		warSympathizer.updateStatus();
		warProfiteer.updateStatus();
		merchantOfDeath.updateStatus();
		warAgent.updateStatus();
		lordOfWar.updateStatus();
		moneyUnderTheTable.updateStatus();
		extremeMeasures.updateStatus();
		brainwasher.updateStatus();
		faithful.updateStatus();
		idealist.updateStatus();
		lieWithinALie.updateStatus();
		sinsOfTheFather.updateStatus();
		incompetentHitman.updateStatus();
		bombMalfunction.updateStatus();
		backFire.updateStatus();
		extremist.updateStatus();
		thePacifist.updateStatus();
		angryMob.updateStatus();
		vivaLaRevolucion.updateStatus();
		citiesOnFire.updateStatus();
		theStrategist.updateStatus();
		teachersPet.updateStatus();
		pugLife.updateStatus();
		aNewChallangeHasArrived.updateStatus();
		topOfTheMarket.updateStatus();
		firstBlood.updateStatus();
		theCollector.updateStatus();
		gunSmith.updateStatus();
		cavalryHasArrived.updateStatus();
		deathFromAbove.updateStatus();
		criticalHit.updateStatus();
		theLastResort.updateStatus();
		
		// Unlock conditions are tested after the per-achievement updates, so a newly unlocked
		// achievement is first updated on the next call.
		checkForUnlocking();
		
		// Scrolling is handled only on calls where the exposed time counter is a multiple of
		// INPUT_DURATION, and only in the main menu. For example, with a duration of 5, input is
		// read on counts 0, 5, 10 and so on, and a held request moves at most 10 units per such
		// call.
		if (GameLoop.aExposedTimeCounter % Parameter.INPUT_DURATION == 0 && GameLoop.bMainMenu)
		{
			// Down moves aObj by +10 in y while it is below 304. The button shows selected only on
			// the input call when a move happens. The next input call resets it to notSelected
			// unless another move happens.
			if(bGoDown && aObj.transform.position.y < aMaxButtom)
			{
				aObj.transform.Translate(new Vector3(0,10,0));
				aDownButton.sprite = selected;
				bGoDown = false;
			}
			else
			{
				aDownButton.sprite = notSelected;
			}
			// Up moves aObj by -10 in y while it is above -4, using the same one-call highlight as
			// the down button.
			if(bGoUp && aObj.transform.position.y > aMaxTop)
			{
				aObj.transform.Translate(new Vector3(0,-10,0));
				aUpButton.sprite = selected;
				bGoUp = false;
			}
			else
			{
				aUpButton.sprite = notSelected;
			}
		}
	}
	
	/// <summary>
	/// Every checker sets aAchievmentNameText to the achievement name first. This method then adds
	/// the heading line in front of it, so the name must be set before the call. If several unlocks
	/// happen in one checkForUnlocking pass, each one overwrites the text, and only the last name
	/// is shown.
	/// </summary>
	public void unlock(Achievement pAchievement)
	{
		pAchievement.unlock();
		bPop = true;
		aAchievmentNameText.text = "Achievement Unlocked\n" + aAchievmentNameText.text; 
		// Every unlock plays SoundSystem.eventCompetitorAvoided as its sound cue.
		SoundSystem.eventCompetitorAvoided();
	}
	
	/// <summary>
	/// Runs once per updateStatus call. Each block requires isLocked(), so an unlocked achievement
	/// is never awarded again. The order of the blocks matters for the two latched flags and for
	/// which name ends up on the banner.
	/// </summary>
	private void checkForUnlocking()
	{
		//gun dealer
		if(gunDealer.isLocked () && GameLoop.factory.aMoney >= 1000)
		{
			aAchievmentNameText.text = "Gun Dealer";
			unlock(gunDealer);
		}
		//war sympathizer
		if(warSympathizer.isLocked () && GameLoop.factory.aMoney >= 10000)
		{
			aAchievmentNameText.text = "War Sympathizer";
			unlock(warSympathizer);
		}
		//war profiteer
		if(warProfiteer.isLocked () && GameLoop.factory.aMoney >= 50000)
		{
			aAchievmentNameText.text = "War Profiteer";
			unlock(warProfiteer);
		}
		//merchant of death
		if(merchantOfDeath.isLocked () && GameLoop.factory.aMoney >= 100000)
		{
			aAchievmentNameText.text = "Merchant of Death";
			unlock(merchantOfDeath);
		}
		//war agent
		if(warAgent.isLocked () && GameLoop.factory.aMoney >= 200000)
		{
			aAchievmentNameText.text = "War Agent";
			unlock(warAgent);
		}
		//lord of war
		if(lordOfWar.isLocked () && GameLoop.factory.aMoney >= 500000)
		{
			aAchievmentNameText.text = "Lord Of War";
			unlock(lordOfWar);
		}
		//Money Under The Table
		if(moneyUnderTheTable.isLocked () && GameLoop.lNation.amountBribed + GameLoop.rNation.amountBribed >= 1000)
		{
			aAchievmentNameText.text = "Money Under the Table";
			unlock(moneyUnderTheTable);
		}
		//Extreme Measures
		if(extremeMeasures.isLocked () && GameLoop.lNation.amountEliminated + GameLoop.rNation.amountEliminated >= 1000)
		{
			aAchievmentNameText.text = "Extreme Measures";
			unlock(extremeMeasures);
		}
		//Brain washer
		if(brainwasher.isLocked () && GameLoop.lNation.amountMediaFunded + GameLoop.rNation.amountMediaFunded >= 10000)
		{
			aAchievmentNameText.text = "Brain Washer";
			unlock(brainwasher);
		}
		//faithful
		if(faithful.isLocked () && GameLoop.events.bBribe)
		{
			aAchievmentNameText.text = "Faithful";
			unlock(faithful);
		}
		//idealist
		if(idealist.isLocked () && GameLoop.events.bBlackMail)
		{
			aAchievmentNameText.text = "Idealist";
			unlock(idealist);
		}
		//lie within a lie
		if(lieWithinALie.isLocked () && GameLoop.events.bFraud)
		{
			aAchievmentNameText.text = "Lie within a Lie";
			unlock(lieWithinALie);
		}
		//sins of the father
		if(sinsOfTheFather.isLocked () && GameLoop.events.bCorruption)
		{
			aAchievmentNameText.text = "Sins of the Father";
			unlock(sinsOfTheFather);
		}
		//incompetent hitman
		if(incompetentHitman.isLocked () && GameLoop.events.bAssasination)
		{
			aAchievmentNameText.text = "Incompetent Hitman";
			unlock(incompetentHitman);
		}
		//bomb malfunction
		if(bombMalfunction.isLocked () && GameLoop.events.bSabotage)
		{
			aAchievmentNameText.text = "Bomb Malfunction";
			unlock(bombMalfunction);
		}
		//backfire
		if(backFire.isLocked () && GameLoop.events.bCoup)
		{
			aAchievmentNameText.text = "Backfire";
			unlock(backFire);
		}
		//extremist
		if(extremist.isLocked () && GameLoop.events.bTerror)
		{
			aAchievmentNameText.text = "Extremist";
			unlock(extremist);
		}
		//the pacifist
		if(thePacifist.isLocked ())
		{
			// Population bands are half-open. Pacifist needs PEOPLE_IDLE_3 <= population <
			// PEOPLE_IDLE_2 in either nation, Angry Mob uses the band below that, and Viva La
			// Revolucion needs population below PEOPLE_IDLE_4. The bands do not overlap as long as
			// IDLE_2 > IDLE_3 > IDLE_4.
			if(	   (Parameter.PEOPLE_IDLE_3 <= GameLoop.lNation.aPopulation && GameLoop.lNation.aPopulation < Parameter.PEOPLE_IDLE_2)
				|| (Parameter.PEOPLE_IDLE_3 <= GameLoop.rNation.aPopulation && GameLoop.rNation.aPopulation < Parameter.PEOPLE_IDLE_2))
			{
				aAchievmentNameText.text = "The Pacifist";
				unlock(thePacifist);
			}
		}
		//angry mob
		if(angryMob.isLocked ())
		{
			if(	   (Parameter.PEOPLE_IDLE_4 <= GameLoop.lNation.aPopulation && GameLoop.lNation.aPopulation < Parameter.PEOPLE_IDLE_3)
				|| (Parameter.PEOPLE_IDLE_4 <= GameLoop.rNation.aPopulation && GameLoop.rNation.aPopulation < Parameter.PEOPLE_IDLE_3))
			{
				aAchievmentNameText.text = "Angry Mob";
				unlock(angryMob);
			}
		}
		//viva la revolucion
		if(vivaLaRevolucion.isLocked ())
		{
			if(	   (GameLoop.lNation.aPopulation < Parameter.PEOPLE_IDLE_4)
				|| (GameLoop.rNation.aPopulation < Parameter.PEOPLE_IDLE_4))
			{
				aAchievmentNameText.text = "Viva La Revolucion";
				unlock(vivaLaRevolucion);
			}
		}
		//cities on fire
		if(citiesOnFire.isLocked ())
		{
			if(GameLoop.leftIsBombed || GameLoop.rightIsBombed)
			{
				aAchievmentNameText.text = "Cities On Fire";
				unlock(citiesOnFire);
			}
		}
		// Latches the report flags. Once a colour has been seen it stays true even after the news
		// stops showing it.
		if(!bBlueReportSeen)
		{
			bBlueReportSeen = GameLoop.news.bIsBlue;
		}
		if(!bRedReportSeen)
		{
			bRedReportSeen = GameLoop.news.bIsRed;
		}
		//the strategist
		if(theStrategist.isLocked() && bBlueReportSeen && bRedReportSeen)
		{
			aAchievmentNameText.text = "The Strategist";
			unlock(theStrategist);
		}
		//teacher's pet
		if(teachersPet.isLocked() && GameLoop.tutorial.bTutorialCompleted)
		{
			aAchievmentNameText.text = "Teacher's Pet";
			unlock(teachersPet);
		}
		//pug life
		if(pugLife.isLocked() && GameLoop.bPugClicked)
		{
			aAchievmentNameText.text = "Pug Life";
			unlock(pugLife);
		}
		// This latch is updated before the Top of the Market check. So a competitor deal that
		// appears in the same call already blocks it, even if money reaches 100000 then.
		if(!bCompetitor)
		{
			bCompetitor = (GameLoop.lNation.bDealCompetitor || GameLoop.rNation.bDealCompetitor);
		}
		//top of the market
		if(topOfTheMarket.isLocked() && !bCompetitor)
		{
			// Top of the Market needs 100000 in money before any competitor deal has ever been
			// seen. A Merchant of Death unlock may already have been awarded in this call, and if
			// so this name replaces it on the banner.
			if(GameLoop.factory.aMoney >= 100000)
			{
				aAchievmentNameText.text = "Top of the Market";
				unlock(topOfTheMarket);
			}
		}
		//a new challange has arrived
		if(aNewChallangeHasArrived.isLocked())
		{
			// This check reads the nations directly instead of the latch, but since the latch was
			// just updated the result is the same.
			if ((GameLoop.lNation.bDealCompetitor || GameLoop.rNation.bDealCompetitor))
			{
				aAchievmentNameText.text = "A New Challange Has Arrived";
				unlock(aNewChallangeHasArrived);
			}
		}
		//first blood
		if(firstBlood.isLocked() && GameLoop.bFirstBlood)
		{
			aAchievmentNameText.text = "First Blood";
			unlock(firstBlood);
		}
		//the collector
		if(theCollector.isLocked() &&
		   weapons[1].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[2].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[3].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[4].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[5].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[6].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[7].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[8].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[9].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[10].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[11].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[12].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[13].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[14].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[15].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[16].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[17].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[18].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[19].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[20].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[21].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[22].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[23].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[24].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[25].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[26].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[27].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[28].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[29].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[30].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[31].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[32].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[33].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[34].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[35].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[36].aStatus == Parameter.WEAPON_SOLD) 
		{
			aAchievmentNameText.text = "The Collector";
			unlock(theCollector);
		}
		//gun smith
		if(gunSmith.isLocked() &&
		   weapons[1].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[2].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[3].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[4].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[5].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[6].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[7].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[8].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[9].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[10].aStatus == Parameter.WEAPON_SOLD )
		{
			aAchievmentNameText.text = "Gun Smith";
			unlock(gunSmith);
		}
		//cavalry has arrived
		if(cavalryHasArrived.isLocked() &&
		   weapons[11].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[12].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[13].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[14].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[15].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[16].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[17].aStatus == Parameter.WEAPON_SOLD)
		{
			aAchievmentNameText.text = "Cavalry Has Arrived";
			unlock(cavalryHasArrived);
		}
		//death from above
		if(deathFromAbove.isLocked() &&
		   weapons[18].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[19].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[20].aStatus == Parameter.WEAPON_SOLD && 
		   weapons[21].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[22].aStatus == Parameter.WEAPON_SOLD && 
		   weapons[23].aStatus == Parameter.WEAPON_SOLD && 
		   weapons[24].aStatus == Parameter.WEAPON_SOLD && 
		   weapons[25].aStatus == Parameter.WEAPON_SOLD && 
		   weapons[26].aStatus == Parameter.WEAPON_SOLD && 
		   weapons[27].aStatus == Parameter.WEAPON_SOLD && 
		   weapons[28].aStatus == Parameter.WEAPON_SOLD)
		{
			aAchievmentNameText.text = "Death From Above";
			unlock(deathFromAbove);
		}
		//critical hit
		if(criticalHit.isLocked() &&
		   weapons[29].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[30].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[31].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[32].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[33].aStatus == Parameter.WEAPON_SOLD &&
		   weapons[34].aStatus == Parameter.WEAPON_SOLD && 
		   weapons[35].aStatus == Parameter.WEAPON_SOLD)
		{
			aAchievmentNameText.text = "Critical Hit";
			unlock(criticalHit);
		}
		//the last resort
		if(theLastResort.isLocked() &&
		   weapons[36].aStatus == Parameter.WEAPON_SOLD)
		{
			aAchievmentNameText.text = "The Last Resort";
			// This unlocks through the public field reached via GameLoop.achievements. It is the
			// same object as theLastResort only when GameLoop.achievements refers to this
			// instance.
			unlock(GameLoop.achievements.theLastResort);
		}
	}
}
