/*
 * Checks the weapon market through the Game helper. It covers choosing, buying and dropping
 * weapons onto a nation's box, the sold state, pop-up offers, the factory readout, the competitor
 * rule, the agent reports and the monthly fall of interest. Game.sell marks a weapon researched
 * and drops it at world point (±67.5, -46), the middle of the blue box on the left or the red box
 * on the right.
 */
using UnityEngine;
using Xunit;

public class MarketTests
{
	[Fact]
	public void choosingAWeaponShowsItsStatsAndTheSelectedLook()
	{
		Game.start();
		Game.touch("Weapon2");
		// Before Weapon 1 is bought, choosing Weapon 2 shows no stats and keeps its Crate look.
		Assert.Equal(string.Empty, Game.text("WeaponStatsScreen"));
		Assert.Equal("Crate", Game.weapon(2).renderer.material.name);
		Game.touch("Weapon1");
		Assert.StartsWith("Pocket Pistol\nA small sidearm", Game.text("WeaponStatsScreen"));
		Assert.Contains("Cost: $10 M", Game.text("WeaponStatsScreen"));
		Assert.Equal("BlueprintSelected", Game.weapon(1).renderer.material.name);
	}

	[Fact]
	public void buyingResearchesTheWeaponPaysForItAndUnlocksTheNext()
	{
		Game.start();
		Game.touch("Weapon1");
		Game.touch("BuyButton");
		Assert.Equal(Parameter.WEAPON_RESEARCHED, Game.weapon(1).aStatus);
		Assert.Equal(Parameter.MONEY_INIT - 10, GameLoop.factory.aMoney);
		Assert.Equal(Parameter.WEAPON_AVAILABLE, Game.weapon(2).aStatus);
		Assert.Equal(Parameter.WEAPON_LOCKED, Game.weapon(3).aStatus);
	}

	[Fact]
	public void aBuyWithoutTheMoneyOrOfAWeaponNotAvailableChangesNothing()
	{
		Game.start();
		Game.touch("Weapon1");
		Game.touch("BuyButton");
		// A second Buy of Weapon 1, now researched, takes nothing. Weapon 2 is available, but the
		// test expects MONEY_INIT - 10 not to pay for it.
		Game.touch("BuyButton");
		Assert.Equal(Parameter.MONEY_INIT - 10, GameLoop.factory.aMoney);
		Game.touch("Weapon2");
		Game.touch("BuyButton");
		Assert.Equal(Parameter.MONEY_INIT - 10, GameLoop.factory.aMoney);
		Assert.Equal(Parameter.WEAPON_AVAILABLE, Game.weapon(2).aStatus);
		Assert.Equal(Parameter.WEAPON_LOCKED, Game.weapon(3).aStatus);
	}

	[Fact]
	public void aWeaponDroppedInTheBlueBoxArmsTheBlueNation()
	{
		Game.start();
		GameLoop.changeView(Parameter.FACTORY_SCREEN);
		Game.touch("Weapon1");
		Game.touch("BuyButton");
		Vector3 tPlace = Game.weapon(1).transform.position;
		// Game.drop turns the world offset into pixels at 1280 per 179.2 units, so 17.92 units
		// make 128 pixels. x 0 lies between the boxes, so neither nation takes the weapon, and it
		// returns to its place.
		Game.drop(1, 0, -46);
		Assert.Equal("None", GameLoop.lNation.aWeapon.aName);
		Assert.Equal("None", GameLoop.rNation.aWeapon.aName);
		Assert.Equal(tPlace.x, Game.weapon(1).transform.position.x);

		// In the blue box the left nation takes the weapon at 100% interest, and the weapon still
		// returns to the market. The first sale sets bFirstBlood, whose headline shows one step
		// later.
		Game.drop(1, -67.5f, -46);
		Assert.Same(Game.weapon(1), GameLoop.lNation.aWeapon);
		Assert.Equal("Pocket Pistol", Game.text("LWeapon"));
		Assert.Equal(100f, Nation.calculatePercentageWI(GameLoop.lNation.aWeaponInterest, 1));
		Assert.Equal(tPlace.x, Game.weapon(1).transform.position.x);
		Assert.True(GameLoop.bFirstBlood);
		Game.tick(1);
		Assert.Equal(Parameter.NEWS_HEADLINE_WAR_BLUE, Game.text("MainNewsHeadlineText"));
	}

	[Fact]
	public void tappingANationsWeaponSlotFindsItsWeaponInTheMarket()
	{
		Game.start();
		Game.touch("Weapon1");
		Game.touch("BuyButton");
		Game.drop(1, -67.5f, -46);
		Game.touch("Weapon2");
		string tStats = Game.text("WeaponStatsScreen");
		// Red holds nothing, so its slot leaves the stats alone. The blue slot selects the Pocket
		// Pistol and starts its flash.
		Game.touch("RWeapon");
		Assert.Equal(tStats, Game.text("WeaponStatsScreen"));
		Game.touch("LWeapon");
		Assert.StartsWith("Pocket Pistol", Game.text("WeaponStatsScreen"));
		Assert.Equal("WeaponResearchedSelected", Game.weapon(1).renderer.material.name);
		Assert.False(GameLoop.hasFlashStopped(Game.weapon(1).renderer));
	}

	[Fact]
	public void theSameWeaponSoldToBothNationsIsSold()
	{
		Game.start();
		Game.sell(1, true);
		Assert.Equal(Parameter.WEAPON_RESEARCHED, Game.weapon(1).aStatus);
		// A sale to one nation leaves the weapon researched. A sale to both marks it sold, gives
		// it the icon material and moves the banner to the visible z.
		Game.sell(1, false);
		Assert.Equal(Parameter.WEAPON_SOLD, Game.weapon(1).aStatus);
		Assert.Equal("WeaponIcon", Game.weapon(1).renderer.material.name);
		Assert.Equal(Parameter.WEAPON_SOLD_VISIBLE, Game.weapon(1).soldBanner.transform.position.z);
	}

	[Fact]
	public void aPoppedBubblePaysItsOfferOnce()
	{
		Game.start();
		Game.sell(1, true);
		Game.touch("PlayButton");
		// Blue's bubble appears only after POPUP_BASE_DELAY steps of war. The second touch adds
		// nothing, so money and the blue tally rise by 8 once.
		Game.tick(Parameter.POPUP_BASE_DELAY - 1);
		Assert.False(GameObject.Find("LPopUp").renderer.enabled);
		Game.tick(1);
		Assert.True(GameObject.Find("LPopUp").renderer.enabled);
		// The offer: cost 10 x OFFER_BUFFER, with the front in the middle.
		Game.touch("LPopUp");
		Game.touch("LPopUp");
		Assert.Equal(Parameter.MONEY_INIT + 8, GameLoop.factory.aMoney);
		Assert.Equal(8, GameLoop.factory.gainedMoneyFromBlue);
		Assert.False(GameObject.Find("LPopUp").renderer.enabled);
	}

	[Fact]
	public void theFactoryShowsTheArmedNationsFirePowerAndCollateral()
	{
		Game.start();
		Assert.False(GameObject.Find("RFirePower").renderer.enabled);
		// Only the armed red side shows its fire power: 10 for Weapon 10, with MEDIUM collateral.
		Game.sell(10, false);
		Assert.True(GameObject.Find("RFirePower").renderer.enabled);
		Assert.Equal("10", Game.text("RFirePower"));
		Assert.Equal("MEDIUM", Game.text("RCollateralDmg"));
		Assert.False(GameObject.Find("LFirePower").renderer.enabled);
	}

	[Fact]
	public void aNationDealingWithTheCompetitorTakesOurDropOnlyUnder15PercentInterest()
	{
		Game.start();
		GameLoop.lNation.bDealCompetitor = true;
		// While dealing with the competitor, blue refuses a drop at 20% of calculateWI(0). It
		// takes one at 10%, which ends that deal.
		GameLoop.lNation.aWeaponInterest = Nation.calculateWI(0) * 0.2f;
		Game.sell(1, true);
		Assert.Equal("None", GameLoop.lNation.aWeapon.aName);
		GameLoop.lNation.aWeaponInterest = Nation.calculateWI(0) * 0.1f;
		Game.sell(1, true);
		Assert.Same(Game.weapon(1), GameLoop.lNation.aWeapon);
		Assert.False(GameLoop.lNation.bDealCompetitor);
	}

	[Fact]
	public void theAgentCardsReportTheWeaponAndTheWar()
	{
		Game.start();
		Game.touch("PlayButton");
		Game.sell(2, true);
		Game.touch("AgentBlue");
		Game.tick(1);
		Assert.Contains("War: Victory is certain.", Game.text("AgentBlueStatus"));
		Assert.Contains("Weapon: Service Pistol\nType: Pistol\n" + Parameter.AGENT_WEAPON_HIGH, Game.text("AgentBlueStatus"));
		Game.touch("AgentRed");
		Game.tick(1);
		Assert.Contains("War: Loss is certain.", Game.text("AgentRedStatus"));
		Assert.Contains("Weapon: None\nType: N/A\n" + Parameter.AGENT_WEAPON_NONE, Game.text("AgentRedStatus"));

		// Red's outlook follows its latest weapon against blue's Service Pistol. Weapon 6 wins,
		// Weapon 1 may lose, and Weapon 2 is an even match.
		Game.sell(6, false);
		Game.tick(1);
		Assert.Contains("War: Victory is certain.", Game.text("AgentRedStatus"));
		Game.sell(1, false);
		Game.tick(1);
		Assert.Contains("War: Loss is a possibility.", Game.text("AgentRedStatus"));
		Game.sell(2, false);
		Game.tick(1);
		Assert.Contains("War: Balance of power is equaly matched.", Game.text("AgentRedStatus"));
	}

	[Fact]
	public void interestFallsATwelfthAMonthDownToNothing()
	{
		Game.start();
		Game.sell(1, true);
		Game.touch("PlayButton");
		Game.tick(Parameter.MONTH_DURATION);
		// A month takes off a twelfth: 100 - 8.33 = 91.67%, which is also the bar's x scale of
		// 0.9167. Twelve more months leave 0, not below it.
		Assert.Equal(100f - 100f / 12, Nation.calculatePercentageWI(GameLoop.lNation.aWeaponInterest, 1), 2);
		Assert.Equal((100f - 100f / 12) / 100, GameObject.Find("LWeaponInterest").transform.localScale.x, 2);
		Game.tick(12 * Parameter.MONTH_DURATION);
		Assert.Equal(0, GameLoop.lNation.aWeaponInterest);
	}
}
