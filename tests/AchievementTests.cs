/*
 * Plays the game through the Game helper and checks the achievements and the tutorial. An unlock
 * shows its banner once and turns its list entry white. The list scrolls only on the main menu.
 * Finishing the tutorial unlocks an achievement, and weapon sales unlock Gun Smith. The two
 * TutorialBox tests build their boxes by hand.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class AchievementTests
{
	private static Achievement entry(string pName)
	{
		// GameObject.Find makes a placeholder for a name it does not know, so a mistyped entry
		// name gives a new component, not null.
		return GameObject.Find(pName).GetComponent<Achievement>();
	}

	[Fact]
	public void aBudgetOf1000UnlocksGunDealerOnce()
	{
		Game.start();
		GameLoop.factory.aMoney = 1000;
		Game.tick(1);
		// A budget of 1000 shows the banner after one step. A second step finds the entry unlocked
		// and white, while locked entries stay grey.
		Assert.Equal("Achievement Unlocked\nGun Dealer", Game.text("AchievementUnlockedText"));
		Game.tick(1);
		Assert.False(entry("1.GunDealer").isLocked());
		Assert.Equal(Color.white, entry("1.GunDealer").renderer.material.color);
		Assert.Equal(Color.grey, entry("2.WarSympathizer").renderer.material.color);
		// The banner is overwritten, and the next step does not write it again, so the unlock
		// fires only once.
		GameObject.Find("AchievementUnlockedText").GetComponent<TextMesh>().text = "seen";
		Game.tick(1);
		Assert.Equal("seen", Game.text("AchievementUnlockedText"));
	}

	[Fact]
	public void theListScrollsOnlyOnTheMainMenuAndStopsAtItsLimits()
	{
		Game.start();
		Transform tList = GameObject.Find("AchievementsObj").transform;
		Assert.True(GameObject.Find("AchievementsUp").GetComponent<SpriteRenderer>().enabled);
		Game.touch("AchievementsDown");
		// INPUT_DURATION steps follow each touch. Down takes the list to y 10, and three Up
		// touches leave it at -10.
		Game.tick(Parameter.INPUT_DURATION);
		Assert.Equal(10, tList.position.y);
		Game.touch("AchievementsUp");
		Game.tick(Parameter.INPUT_DURATION);
		Game.touch("AchievementsUp");
		Game.tick(Parameter.INPUT_DURATION);
		Game.touch("AchievementsUp");
		Game.tick(Parameter.INPUT_DURATION);
		Assert.Equal(-10, tList.position.y);
		Game.touch("PlayButton");
		// After Play the arrows' SpriteRenderers are disabled, and a Down touch leaves y at -10.
		Assert.False(GameObject.Find("AchievementsDown").GetComponent<SpriteRenderer>().enabled);
		Game.touch("AchievementsDown");
		Game.tick(Parameter.INPUT_DURATION);
		Assert.Equal(-10, tList.position.y);
	}

	[Fact]
	public void theTutorialWalksItsStepsAndItsEndUnlocksTeachersPet()
	{
		Game.start();
		Assert.Equal(TutorialBox.MESSAGEID11, Game.text("TutorialText"));
		Assert.True(GameObject.Find("TutorialNext").renderer.enabled);
		// Play does not advance the tutorial; only touching the box does. After step 18 the Next
		// arrow hides, and the box stays put until the factory screen brings step 101.
		Game.touch("PlayButton");
		Assert.Equal(TutorialBox.MESSAGEID11, Game.text("TutorialText"));
		Game.touch("TutorialBox");
		Assert.Equal(TutorialBox.MESSAGEID12, Game.text("TutorialText"));
		Game.touch("TutorialBox");
		Game.touch("TutorialBox");
		Game.touch("TutorialBox");
		Assert.Equal(TutorialBox.MESSAGEID18, Game.text("TutorialText"));
		Assert.False(GameObject.Find("TutorialNext").renderer.enabled);
		Game.touch("TutorialBox");
		Assert.Equal(TutorialBox.MESSAGEID18, Game.text("TutorialText"));
		GameLoop.changeView(Parameter.FACTORY_SCREEN);
		Assert.Equal(TutorialBox.MESSAGEID101, Game.text("TutorialText"));

		// The loop gives up after 100 rounds, so the assert below reports a tutorial that never
		// completes.
		for (int i = 0; i < 100 && !GameLoop.tutorial.bTutorialCompleted; i++)
		{
			Game.touch("TutorialBox");
			GameLoop.changeView(Parameter.MAIN_SCREEN);
		}
		Assert.True(GameLoop.tutorial.bTutorialCompleted);
		Assert.False(GameObject.Find("TutorialBox").renderer.enabled);
		Game.tick(1);
		Assert.Equal("Achievement Unlocked\nTeacher's Pet", Game.text("AchievementUnlockedText"));
	}

	[Fact]
	public void aTutorialBoxOfAnUnknownIdHasNoMessageAndNoNextSteps()
	{
		TutorialBox tBox = new GameObject("Box").AddComponent<TutorialBox>();
		// Id 13 has no message, so it gets an empty message and no next ids.
		Assert.Empty(tBox.init(13));
		Assert.Equal(string.Empty, tBox.message);
	}

	[Fact]
	public void setupNextBoxKeepsTheOrderOfTheIdsAndSkipsUnknownOnes()
	{
		List<TutorialBox> tBoxes = new List<TutorialBox>();
		foreach (int tId in new int[] { 11, 12, 21 })
		{
			TutorialBox tBox = new GameObject("Box" + tId).AddComponent<TutorialBox>();
			tBox.init(tId);
			tBoxes.Add(tBox);
		}
		tBoxes[0].setupNextBox(tBoxes, new List<int> { 21, 99, 12 });
		// nextStep follows the given order, 21 and then 12, and drops 99 because no box holds it.
		Assert.Equal(new TutorialBox[] { tBoxes[2], tBoxes[1] }, tBoxes[0].nextStep);
	}

	[Fact]
	public void gunSmithUnlocksWhenWeaponsOneToTenAreAllSold()
	{
		Game.start();
		for (int i = 1; i <= 9; i++)
		{
			Game.weapon(i).setStatus(Parameter.WEAPON_SOLD);
		}
		Game.tick(1);
		// Nine sold weapons are not enough; the tenth unlocks Gun Smith, and The Collector stays
		// locked.
		Assert.True(entry("29.GunSmith").isLocked());
		Game.weapon(10).setStatus(Parameter.WEAPON_SOLD);
		Game.tick(1);
		Assert.False(entry("29.GunSmith").isLocked());
		Assert.Equal("Achievement Unlocked\nGun Smith", Game.text("AchievementUnlockedText"));
		Assert.True(entry("28.TheCollector").isLocked());
	}
}
