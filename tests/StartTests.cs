/*
 * Checks the start: the budget, the catalogue, time running only on the battlefield after Play,
 * camera and UI positions per view, the news ticker and flash timing.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void startsOnTheMenuWithTheBudgetAndTheCatalogueAndPlayStartsTheWar()
	{
		Game.start();
		Assert.Equal(Parameter.MONEY_INIT.ToString(), Game.text("Money"));
		Assert.Equal(36, GameLoop.weaponObjects.Length);
		// Weapons 1 to 35 each name the next as aNextWeapon1; the 36th has no next to index.
		for (int i = 1; i < 36; i++)
		{
			Assert.Equal("Weapon" + i, GameLoop.weaponObjects[i - 1].name);
			Assert.Same(Game.weapon(i + 1), Game.weapon(i).aNextWeapon1);
		}
		Assert.Equal("Pocket Pistol", Game.weapon(1).aName);
		Assert.Equal("Doomsday Device", Game.weapon(36).aName);
		Assert.True(GameLoop.bMainMenu);

		GameLoop.lNation.aWeaponInterest = 10;
		// On the main menu the set interest of 10 holds; after Play it falls.
		Game.tick(5);
		Assert.Equal(10, GameLoop.lNation.aWeaponInterest);
		Game.touch("PlayButton");
		Game.tick(5);
		Assert.False(GameLoop.bMainMenu);
		Assert.True(GameLoop.lNation.aWeaponInterest < 10);
	}

	[Fact]
	public void timeIsPausedOnEveryScreenButTheBattlefield()
	{
		Game.start();
		Game.touch("PlayButton");
		GameLoop.lNation.aWeaponInterest = 10;
		GameLoop.changeView(Parameter.FACTORY_SCREEN);
		// The factory screen pauses time and moves the camera to CAMERA_FACTORY_Y.
		Game.tick(5);
		Assert.Equal(10, GameLoop.lNation.aWeaponInterest);
		Assert.Equal(Parameter.CAMERA_FACTORY_Y, GameLoop.camera.transform.position.y);
		GameLoop.changeView(Parameter.MAIN_SCREEN);
		Game.tick(5);
		Assert.True(GameLoop.lNation.aWeaponInterest < 10);
	}

	[Fact]
	public void leavingTheNewsScreenDeselectsTheAgentCards()
	{
		Game.start();
		GameLoop.changeView(Parameter.RNATION_SCREEN);
		Assert.Equal(Parameter.CAMERA_RIGHT_X, GameLoop.topUI.transform.position.x);
		GameLoop.changeView(Parameter.NEWS_SCREEN);
		Game.touch("AgentBlue");
		Assert.True(GameLoop.news.bIsBlue);
		GameLoop.changeView(Parameter.MAIN_SCREEN);
		Assert.False(GameLoop.news.bIsBlue);
	}

	[Fact]
	public void eachTickerHeadlineStartsWhereTheLastOneDid()
	{
		Game.start();
		Transform tTicker = GameObject.Find("SecondaryNewsHeadLine").transform;
		float tStart = tTicker.position.x;
		// This waits for the first new headline, which must start at the first one's x.
		while (Game.text("SecondaryNewsHeadLine") == Parameter.NEWS_SECONDARY_INIT)
		{
			Game.tick(1);
		}
		Assert.Equal(tStart, tTicker.position.x, 1);
	}

	[Fact]
	public void aFlashBlinksForItsDurationThenLeavesTheRendererAsItWas()
	{
		Game.start();
		Renderer tRenderer = GameObject.Find("LWeaponFrame").renderer;
		GameLoop.flash(tRenderer);
		// After FLASH_DELAY steps the renderer is blinked off.
		Game.tick((int)Parameter.FLASH_DELAY);
		Assert.False(tRenderer.enabled);
		Assert.False(GameLoop.hasFlashStopped(tRenderer));
		// A second call starts the count again.
		GameLoop.flash(tRenderer);
		// The count restarted, so these steps are one short; the next step ends the flash with the
		// renderer shown.
		Game.tick(Parameter.FLASH_DURATION - 1);
		Assert.False(GameLoop.hasFlashStopped(tRenderer));
		Game.tick(1);
		Assert.True(GameLoop.hasFlashStopped(tRenderer));
		Assert.True(tRenderer.enabled);
	}
}
