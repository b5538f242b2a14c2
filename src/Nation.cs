using UnityEngine;

/// <summary>
/// One of the two nations at war, Blue on the left and Red on the right: the weapon it holds, its
/// interest in that weapon, and the money bubble that pays for it.
/// </summary>
public class Nation : MonoBehaviour
{
	public bool bIsR;
	public GameObject barracks;
	public Weapon aWeapon;
	public bool bDealCompetitor;
	public float aWeaponInterest, displayedWeaponInterest, displayedMaxWeaponInterest;
	public ProgressBar aWeaponInterestProgress;
	public string governmentStatus, populationStatus;
	public int amountBribed, amountEliminated, amountMediaFunded;
	public float aPopulation;

	private PopUp aPopUp;
	private int aOffer;
	private int aPopUpCounter;
	private bool bAtWar;

	public void init(bool pIsR)
	{
		bIsR = pIsR;
		string tSide = bIsR ? "R" : "L";
		barracks = GameObject.Find(tSide + "Barracks");
		// The nation's "no weapon", of fire power 0, until our first deal.
		aWeapon = GameObject.Find(tSide + "NoWeapon").GetComponent<Weapon>();
		aWeapon.aName = "None";
		aWeaponInterestProgress = GameObject.Find(tSide + "WeaponInterest").GetComponent<ProgressBar>();
		governmentStatus = Parameter.AGENT_GOV_OPPOSITION_NONE;
		populationStatus = Parameter.AGENT_POP_NONE;
		aPopulation = Random.Range(Parameter.NATION_POPULATION_MIN_INIT, Parameter.NATION_POPULATION_MAX_INIT);
		aPopUp = GameObject.Find(tSide + "PopUp").GetComponent<PopUp>();
		aPopUp.init(this);
	}

	/// <summary> The percentage of the population that media funding reaches, at most 100. </summary>
	public float getIndoctrinated()
	{
		return Mathf.Min(100f, amountMediaFunded / Parameter.NATION_POPULATION_INDOCTRINATION_DIVIDER);
	}

	/// <summary> The interest that a weapon of this fire power starts with. </summary>
	public static float calculateWI(float pFirePower)
	{
		return Parameter.NATION_BASE_WEAPON_INTEREST + pFirePower;
	}

	public static float calculatePercentageWI(float pInterest, float pFirePower)
	{
		return 100f * pInterest / calculateWI(pFirePower);
	}

	/// <summary>
	/// Our deal replaces a competitor's. pDesperation is above 0 as the front nears this nation's
	/// barracks, and raises the offer for each bubble. A weapon that both nations hold is SOLD.
	/// </summary>
	public void offerDeal(Weapon pWeapon, Weapon pEnemyWeapon, float pDesperation)
	{
		aWeapon = pWeapon;
		bDealCompetitor = false;
		aOffer = Mathf.Max(1, (int)(pWeapon.aCost * Parameter.OFFER_BUFFER * (1 + pDesperation)));
		if (pEnemyWeapon == pWeapon)
		{
			pWeapon.setStatus(Parameter.WEAPON_SOLD);
		}
		if (!bAtWar)
		{
			bAtWar = true;
			GameLoop.bFirstBlood = true;
			GameLoop.news.postMainNews(bIsR ? Parameter.NEWS_RNATION_FIRST_BLOOD : Parameter.NEWS_LNATION_FIRST_BLOOD,
				Parameter.NEWS_TITLE_WAR, Resources.Load<Material>("NewsWar"),
				bIsR ? Parameter.NEWS_HEADLINE_WAR_RED : Parameter.NEWS_HEADLINE_WAR_BLUE);
		}
	}

	/// <summary>
	/// Each battlefield tick: interest falls to 0 over NATION_WI_DROP_RATE months, and while it
	/// lasts the bubble pops with the offer every POPUP_BASE_DELAY ticks that it is down.
	/// </summary>
	public void updateStatus()
	{
		aWeaponInterest = Mathf.Max(0f, aWeaponInterest - calculateWI(aWeapon.aFirePower) / (Parameter.NATION_WI_DROP_RATE * Parameter.MONTH_DURATION));
		displayedWeaponInterest = aWeaponInterest;
		displayedMaxWeaponInterest = calculateWI(aWeapon.aFirePower);
		aWeaponInterestProgress.setStatus(calculatePercentageWI(aWeaponInterest, aWeapon.aFirePower));
		if (aWeaponInterest > 0 && !aPopUp.renderer.enabled)
		{
			aPopUpCounter++;
			if (aPopUpCounter >= Parameter.POPUP_BASE_DELAY)
			{
				aPopUpCounter = 0;
				aPopUp.pop(aOffer);
			}
		}
	}
}
