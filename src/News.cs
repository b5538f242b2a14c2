/*
 * Drives a game's news display: a headline panel that cycles through queued main stories, a
 * scrolling ticker of secondary items, and two agent profile cards for the blue (lNation) and red
 * (rNation) sides. Callers fill the queues with postMainNews and postSecondaryNews, and
 * updateStatus, called once per frame, moves the panels, steps both news cycles, refills the
 * ticker and redraws any open profile. init must run first, since it creates the queues and looks
 * up every scene object the other methods use. openAgentProfile and deselectAgentProfile set which
 * card is open, and updateAgentProfile reads those flags each frame to slide the cards and rebuild
 * their text from GameLoop state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class News : MonoBehaviour
{
	/// <summary>
	/// The four main-news queues are parallel: postMainNews enqueues one entry into each and the
	/// end of a cycle dequeues one from each, so index k in every queue belongs to the same story.
	/// </summary>
	private Queue<string> aMainNews;
	private Queue<string> aMainHeadlineNews;
	private Queue<string> aTitleNews;
	private Queue<Material> aImageNews;
	private Queue<string> aSecondaryNews;

	/// <summary>
	/// aMainCounter counts frames into the current main story's cycle and selects its phase;
	/// aSecondaryCounter counts frames the current ticker item has scrolled, up to 610.
	/// </summary>
	private int aMainCounter, aSecondaryCounter;

	private GameObject aMainHeadlineObject, aMainHeadlineTextObject, aMainNewsObject, aNewsImage,
		aMainNewsBoxObject, aMainNewsLogoObject, aMainNewsSignObject, aSecondaryNewsObject;
	private Renderer aMainHeadlineHighLight;

	/// <summary>
	/// Set by close and checked during the flash phase to cut that phase short; cleared when a
	/// story is dequeued.
	/// </summary>
	private bool bClose;

	/// <summary>
	/// Starting position of the headline object, restored at the end of each story so the next one
	/// slides in from the same place.
	/// </summary>
	private Vector3 aInitialPos;

	//Variables needed for Agent Profiles.
	private GameObject aAgentBlueObject, aAgentRedObject;
	private TextMesh aAgentBlueStatus, aAgentRedStatus;
	/// <summary>
	/// Reused position vectors: only x (and y for the news box) is overwritten before assigning, so
	/// the other axes keep their initial values.
	/// </summary>
	private Vector3 tmpPositionAgentBlue, tmpPositionAgentRed;
	/// <summary>
	/// Weapon interest of each nation as a whole percentage, recomputed in updateStatus before the
	/// profile reports read it.
	/// </summary>
	private int calculatedRedWI, calculatedBlueWI;
	private Renderer AgentBlueHighLight, AgentRedHighLight;
	private Vector3 tmpPositionMainNews;
	public bool bIsBlue, bIsRed;

	/// <summary>
	/// Cached report strings: they are refreshed only while that side's profile is open, and
	/// otherwise keep the values from the last refresh or from init.
	/// </summary>
	private string redCurrentWeapon, blueCurrentWeapon, 
		redWeaponStat, blueWeaponStat, 
		redWarStat, blueWarStat,
		redWeaponType, blueWeaponType, 
		redRadicals, blueRadicals;

	// Use this for initialization
	public void init ()
	{
		aMainNews = new Queue<string> ();
		aMainHeadlineNews = new Queue<string>();
		aTitleNews = new Queue<string> ();
		aImageNews = new Queue<Material> ();
		aMainHeadlineObject = GameObject.Find ("MainNewsHeadline");
		aMainHeadlineTextObject = GameObject.Find ("MainNewsHeadlineText");
		aMainNewsObject = GameObject.Find ("MainNewsTitle");
		aNewsImage = GameObject.Find("NewsImage");
		aMainNewsBoxObject = GameObject.Find("MainNews");
		aInitialPos = aMainHeadlineObject.transform.position;
		aMainNewsLogoObject = GameObject.Find("MainNewsLogo");
		aMainNewsSignObject = GameObject.Find("MainNewsSign");
		aAgentBlueObject = GameObject.Find("AgentBlue");
		aAgentRedObject = GameObject.Find("AgentRed");
		aAgentBlueStatus = GameObject.Find("AgentBlueStatus").GetComponent<TextMesh>();
		aAgentRedStatus = GameObject.Find("AgentRedStatus").GetComponent<TextMesh>();
		// Colour channels are written on a 0–255 scale and divided by 255 because Color takes 0–1
		// floats.
		aMainHeadlineTextObject.renderer.material.color = new Color(25f/255f, 39f/255f, 33f/255f);
		// Headline text stays hidden until the first slide-in frame of a story enables it.
		aMainHeadlineTextObject.renderer.enabled = false;
		aMainNewsObject.renderer.material.color = Color.black;
		aMainNewsLogoObject.renderer.material.color = Color.black;
		aMainNewsSignObject.renderer.material.color = Color.black;
		aMainCounter = 0;

		// The ticker queue must exist before the postSecondaryNews call below, which enqueues into
		// it.
		aSecondaryNews = new Queue<string> ();
		postSecondaryNews (Parameter.NEWS_SECONDARY_INIT);
		aSecondaryNewsObject = GameObject.Find ("SecondaryNewsHeadLine");
		aSecondaryCounter = 0;

		bClose = false;
		tmpPositionMainNews = aMainNewsBoxObject.transform.position;
		tmpPositionAgentBlue = aAgentBlueObject.transform.position;
		tmpPositionAgentRed = aAgentRedObject.transform.position;
		bIsBlue = bIsRed = false;
		AgentBlueHighLight = GameObject.Find("BlueAgentCardHighLight").renderer;
		AgentRedHighLight = GameObject.Find("RedAgentCardHighLight").renderer;
		aMainHeadlineHighLight = GameObject.Find("MainNewsHeadlineHighLight").renderer;
		blueWeaponStat = redWeaponStat = Parameter.AGENT_WEAPON_NONE;
		blueWarStat = redWarStat = Parameter.AGENT_WAR_EQUAL;
		blueCurrentWeapon = redCurrentWeapon = "None";
		redWeaponType = blueWeaponType = "N/A";
		blueRadicals = redRadicals = Parameter.AGENT_RADICAL_NONE;
	}
	
	/// <summary>
	/// Adds a story to all four parallel queues together; it is shown only after every story posted
	/// before it has finished its cycle.
	/// </summary>
	public void postMainNews (string pNews, string pTitle, Material pImage, string pHeadline)
	{
		aMainHeadlineNews.Enqueue(pHeadline);
		aTitleNews.Enqueue(pTitle);
		aMainNews.Enqueue (pNews);
		aImageNews.Enqueue (pImage);
	}

	/// <summary>
	/// Queues a ticker item behind any already waiting; updateSecondaryNews also calls this to keep
	/// the ticker stocked.
	/// </summary>
	public void postSecondaryNews (string pNews)
	{
		aSecondaryNews.Enqueue (pNews);
	}

	/// <summary>
	/// Per-frame step. pUpdateMainNews false pauses the main-news cycle, while the panels, ticker,
	/// weapon-interest percentages and profile cards still update.
	/// </summary>
	public void updateStatus(bool pUpdateMainNews)
	{
		// The news view lowers the main news box into place. Every other view raises it out of
		// sight and slides both agent cards off to the left.
		if (GameLoop.aView == Parameter.NEWS_SCREEN)
		{
			// Steps the box by 1.5 along its local z each frame while its world y is above 104,
			// then snaps it to y 103 and x 35 left of topUI, so it ends aligned even when steps
			// overshoot.
			if (aMainNewsBoxObject.transform.position.y > 104f)
			{
				aMainNewsBoxObject.transform.Translate(0f, 0f, -1.5f);
			}
			else
			{
				tmpPositionMainNews.y = 103f;
				tmpPositionMainNews.x = GameLoop.topUI.transform.position.x - 35f;
				aMainNewsBoxObject.transform.position = tmpPositionMainNews;
			}
		}
		else
		{
			// Mirror of the branch above: steps the other way until y reaches 200, then snaps to y
			// 201, out of view.
			if (aMainNewsBoxObject.transform.position.y < 200f)
			{
				aMainNewsBoxObject.transform.Translate(0f, 0f, 1.5f);
			}
			else
			{
				tmpPositionMainNews.y = 201f;
				tmpPositionMainNews.x = GameLoop.topUI.transform.position.x - 35f;
				aMainNewsBoxObject.transform.position = tmpPositionMainNews;
			}

			// Cards move left 2.5 per frame until they are at most 125 left of topUI, then snap to
			// 130 left. With topUI at x 0, a card at -124 steps to -126.5 and is placed at -130 on
			// the next frame.
			if (aAgentRedObject.transform.position.x > GameLoop.topUI.transform.position.x - 125f)
			{
				aAgentRedObject.transform.Translate(-2.5f, 0f, 0f);
			}
			else
			{
				tmpPositionAgentRed.x = GameLoop.topUI.transform.position.x - 130f;
				aAgentRedObject.transform.position = tmpPositionAgentRed;
			}

			if (aAgentBlueObject.transform.position.x > GameLoop.topUI.transform.position.x - 125f)
			{
				aAgentBlueObject.transform.Translate(-2.5f, 0f, 0f);
			}
			else
			{
				tmpPositionAgentBlue.x = GameLoop.topUI.transform.position.x - 130f;
				aAgentBlueObject.transform.position = tmpPositionAgentBlue;
			}
		}


		// Each ticker item scrolls left by NEWS_SECONDARY_SPEED for 610 frames; the object is then
		// moved right by 610 times that speed, back to its start, and the item is dropped.
		if (aSecondaryNews.Count != 0)
		{
			if (aSecondaryCounter < 610)
			{
				// Text is set from the queue head each frame, so the next item appears as soon as
				// the previous one is dequeued.
				aSecondaryNewsObject.GetComponent<TextMesh>().text = aSecondaryNews.Peek();
				aSecondaryNewsObject.transform.Translate(-(Parameter.NEWS_SECONDARY_SPEED), 0f, 0f);
				aSecondaryCounter++;
			}
			else
			{
				aSecondaryCounter = 0;
				aSecondaryNewsObject.transform.Translate((610f * Parameter.NEWS_SECONDARY_SPEED), 0f, 0f);
				aSecondaryNews.Dequeue();
			}
		}
		
		// Story cycle with the counter incremented first. With MOVE_DELAY 10 and DELAY 100: frames
		// 1–9 slide the headline in, 10–99 flash it, 100–109 slide it back, and frame 110 dequeues
		// the story and resets.
		if (pUpdateMainNews && aMainNews.Count != 0)
		{
			aMainCounter++;
			
			// A pending close during the flash phase jumps the counter to DELAY, so the headline
			// starts sliding out on this same frame.
			if (bClose && (aMainCounter < Parameter.NEWS_MAIN_DELAY) && (aMainCounter >= Parameter.NEWS_MAIN_MOVE_DELAY))
			{
				aMainCounter = Parameter.NEWS_MAIN_DELAY;
			}
			
			if (aMainCounter < Parameter.NEWS_MAIN_MOVE_DELAY)
			{
				aMainHeadlineTextObject.GetComponent<TextMesh>().text = aMainHeadlineNews.Peek();
				aMainNewsObject.GetComponent<TextMesh>().text = aMainNews.Peek();
				aMainNewsLogoObject.GetComponent<TextMesh>().text = aTitleNews.Peek();
				aNewsImage.renderer.material = aImageNews.Peek();
				aMainHeadlineObject.transform.Translate(0f, 0f, -Parameter.NEWS_MAIN_SPEED);
				aMainHeadlineTextObject.renderer.enabled = true;
			}
			else
				if (aMainCounter >= Parameter.NEWS_MAIN_MOVE_DELAY && 
			    aMainCounter < Parameter.NEWS_MAIN_DELAY)
			{
				// A new flash starts only after the previous one has stopped, so the highlight
				// keeps flashing for the whole hold phase.
				if (GameLoop.hasFlashStopped(aMainHeadlineHighLight))
				{
					GameLoop.flash(aMainHeadlineHighLight);
				}
			}
			else
				if (aMainCounter >= Parameter.NEWS_MAIN_DELAY &&
			    aMainCounter < Parameter.NEWS_MAIN_DELAY + Parameter.NEWS_MAIN_MOVE_DELAY)
			{
				aMainHeadlineObject.transform.Translate(0f, 0f, Parameter.NEWS_MAIN_SPEED);
			}
			else
				if (aMainCounter >= Parameter.NEWS_MAIN_DELAY + Parameter.NEWS_MAIN_MOVE_DELAY)
			{
				bClose = false;
				aMainCounter = 0;
				// All four queues are dequeued together to keep them aligned for the next story.
				aMainHeadlineNews.Dequeue();
				aTitleNews.Dequeue();
				aMainNews.Dequeue();
				aImageNews.Dequeue();
				// Only x is refreshed from TopUIScreen before restoring the start position, so y
				// and z keep the values captured in init.
				aInitialPos.x = GameObject.Find("TopUIScreen").transform.position.x;
				aMainHeadlineObject.transform.position = aInitialPos;
				aMainHeadlineTextObject.renderer.enabled = false;
			}
				
		}
		// Runs after the ticker step, so a queue emptied this frame is topped up before the next
		// frame reads it.
		updateSecondaryNews();
		// Current weapon interest as a share of the displayed maximum, times 100, with the int
		// cast dropping any fraction.
		calculatedRedWI = (int)(100f * (GameLoop.rNation.displayedWeaponInterest / GameLoop.rNation.displayedMaxWeaponInterest));
		calculatedBlueWI = (int)(100f * (GameLoop.lNation.displayedWeaponInterest / GameLoop.lNation.displayedMaxWeaponInterest));
		updateAgentProfile();
	}

	/// <summary>
	/// Adds at most one random item per call while the ticker holds fewer than
	/// NEWS_OTHER_ALLOWED_COUNT, so a short queue fills over several frames.
	/// </summary>
	private void updateSecondaryNews()
	{
		if (aSecondaryNews.Count < Parameter.NEWS_OTHER_ALLOWED_COUNT)
		{
			// Random.Range with int arguments excludes the upper bound, giving 0–53, so each of
			// the 54 cases is equally likely and default is never reached.
			int tempNum = Random.Range(0, 54);
			switch (tempNum)
			{
			case 0: postSecondaryNews(Parameter.NEWS_WEATHER_1); break;
			case 1: postSecondaryNews(Parameter.NEWS_WEATHER_2); break;
			case 2: postSecondaryNews(Parameter.NEWS_OTHER_1); break;
			case 3: postSecondaryNews(Parameter.NEWS_OTHER_2); break;
			case 4: postSecondaryNews(Parameter.NEWS_OTHER_3); break;
			case 5: postSecondaryNews(Parameter.NEWS_OTHER_4); break;
			case 6: postSecondaryNews(Parameter.NEWS_OTHER_5); break;
			case 7: postSecondaryNews(Parameter.NEWS_OTHER_6); break;
			case 8: postSecondaryNews(Parameter.NEWS_OTHER_7); break;
			case 9: postSecondaryNews(Parameter.NEWS_OTHER_8); break;
			case 10: postSecondaryNews(Parameter.NEWS_OTHER_9); break;
			case 11: postSecondaryNews(Parameter.NEWS_OTHER_10); break;
			case 12: postSecondaryNews(Parameter.NEWS_OTHER_11); break;
			case 13: postSecondaryNews(Parameter.NEWS_OTHER_12); break;
			case 14: postSecondaryNews(Parameter.NEWS_OTHER_13); break;
			case 15: postSecondaryNews(Parameter.NEWS_OTHER_14); break;
			case 16: postSecondaryNews(Parameter.NEWS_OTHER_15); break;
			case 17: postSecondaryNews(Parameter.NEWS_OTHER_16); break;
			case 18: postSecondaryNews(Parameter.NEWS_OTHER_17); break;
			case 19: postSecondaryNews(Parameter.NEWS_OTHER_18); break;
			case 20: postSecondaryNews(Parameter.NEWS_OTHER_19); break;
			case 21: postSecondaryNews(Parameter.NEWS_OTHER_20); break;
			case 22: postSecondaryNews(Parameter.NEWS_OTHER_21); break;
			case 23: postSecondaryNews(Parameter.NEWS_OTHER_22); break;
			case 24: postSecondaryNews(Parameter.NEWS_OTHER_23); break;
			case 25: postSecondaryNews(Parameter.NEWS_OTHER_24); break;
			case 26: postSecondaryNews(Parameter.NEWS_OTHER_25); break;
			case 27: postSecondaryNews(Parameter.NEWS_OTHER_26); break;
			case 28: postSecondaryNews(Parameter.NEWS_OTHER_27); break;
			case 29: postSecondaryNews(Parameter.NEWS_OTHER_28); break;
			case 30: postSecondaryNews(Parameter.NEWS_OTHER_29); break;
			case 31: postSecondaryNews(Parameter.NEWS_OTHER_30); break;
			case 32: postSecondaryNews(Parameter.NEWS_OTHER_31); break;
			case 33: postSecondaryNews(Parameter.NEWS_OTHER_32); break;
			case 34: postSecondaryNews(Parameter.NEWS_OTHER_33); break;
			case 35: postSecondaryNews(Parameter.NEWS_OTHER_34); break;
			case 36: postSecondaryNews(Parameter.NEWS_OTHER_35); break;
			case 37: postSecondaryNews(Parameter.NEWS_OTHER_36); break;
			case 38: postSecondaryNews(Parameter.NEWS_OTHER_37); break;
			case 39: postSecondaryNews(Parameter.NEWS_OTHER_38); break;
			case 40: postSecondaryNews(Parameter.NEWS_OTHER_39); break;
			case 41: postSecondaryNews(Parameter.NEWS_OTHER_40); break;
			case 42: postSecondaryNews(Parameter.NEWS_OTHER_41); break;
			case 43: postSecondaryNews(Parameter.NEWS_OTHER_42); break;
			case 44: postSecondaryNews(Parameter.NEWS_OTHER_43); break;
			case 45: postSecondaryNews(Parameter.NEWS_OTHER_44); break;
			case 46: postSecondaryNews(Parameter.NEWS_OTHER_45); break;
			case 47: postSecondaryNews(Parameter.NEWS_OTHER_46); break;
			case 48: postSecondaryNews(Parameter.NEWS_OTHER_47); break;
			case 49: postSecondaryNews(Parameter.NEWS_OTHER_48); break;
			case 50: postSecondaryNews(Parameter.NEWS_OTHER_49); break;
			case 51: postSecondaryNews(Parameter.NEWS_OTHER_50); break;
			case 52: postSecondaryNews(Parameter.NEWS_OTHER_51); break;
			case 53: postSecondaryNews(Parameter.NEWS_OTHER_52); break;
			default: break;
			}
		}
	}

	/// <summary>
	/// Only records a request: it takes effect in updateStatus during the flash phase. Before the
	/// headline has finished sliding in, the call is ignored.
	/// </summary>
	public void close()
	{
		// condition to check if close button is pressed, 
		// while new was just posted or not .
		if ( aMainCounter >= Parameter.NEWS_MAIN_MOVE_DELAY)
		{
			bClose = true;
		}
	}

	//Methods for agent profiles.
	private void updateAgentProfile()
	{
		if (bIsBlue)
		{
			blueAgentReports();
			aAgentBlueStatus.text = blueWarStat + "\n" + GameLoop.lNation.governmentStatus + "\n" +
				"Amount spent on bribe: $" + GameLoop.lNation.amountBribed + " M\n" +
				"Amount spent on eliminate: $" + GameLoop.lNation.amountEliminated + " M\n" +
				"\nWeapon: " + blueCurrentWeapon + "\n" +
				"Type: " + blueWeaponType + "\n" +
				blueWeaponStat + "\n" +
				"Earned profit from current weapon: $" + GameLoop.factory.gainedMoneyFromBlue + " M\n" +
				"\n" + GameLoop.lNation.populationStatus + "\n" +
				"Amount spent on media funding: $" + GameLoop.lNation.amountMediaFunded + " M\n" +
				"Percentage affected by media propaganda:  " + GameLoop.lNation.getIndoctrinated() + "%" + "\n" +
				"Radicals: " + blueRadicals;
			// The card steps right until it is within 2 of the news box x, then snaps to 1 left of
			// it. tmpPositionMainNews.x is the value last set by the box's snap in updateStatus.
			if (aAgentBlueObject.transform.position.x < (tmpPositionMainNews.x - 2f))
			{
				aAgentBlueObject.transform.Translate(2.5f, 0f, 0f);
			}
			else
			{
				tmpPositionAgentBlue.x = tmpPositionMainNews.x - 1f;
				aAgentBlueObject.transform.position = tmpPositionAgentBlue;
			}
			
			if (aAgentRedObject.transform.position.x > GameLoop.topUI.transform.position.x - 125f)
			{
				aAgentRedObject.transform.Translate(-2.5f, 0f, 0f);
			}
			else
			{
				tmpPositionAgentRed.x = GameLoop.topUI.transform.position.x - 130f;
				aAgentRedObject.transform.position = tmpPositionAgentRed;
			}
		}
		else
		{
			if (aAgentBlueObject.transform.position.x > GameLoop.topUI.transform.position.x - 125f)
			{
				aAgentBlueObject.transform.Translate(-2.5f, 0f, 0f);
			}
			else
			{
				tmpPositionAgentBlue.x = GameLoop.topUI.transform.position.x - 130f;
				aAgentBlueObject.transform.position = tmpPositionAgentBlue;
			}
		}
		if (bIsRed)
		{
			redAgentReports();
			aAgentRedStatus.text = redWarStat + "\n" + GameLoop.rNation.governmentStatus + "\n" +
				"Amount spent on bribe: $" + GameLoop.rNation.amountBribed + " M\n" +
				"Amount spent on eliminate: $" + GameLoop.rNation.amountEliminated + " M\n" +
				"\nWeapon: " + redCurrentWeapon + "\n" +
				"Type: " + redWeaponType + "\n" +
				redWeaponStat + "\n" +
				"Earned profit from current weapon: $" + GameLoop.factory.gainedMoneyFromRed + " M\n" +
				"\n" + GameLoop.rNation.populationStatus + "\n" +
				"Amount spent on media funding: $" + GameLoop.rNation.amountMediaFunded + " M\n" +
				"Percentage affected by media propaganda:  " + GameLoop.rNation.getIndoctrinated() + "%" + "\n" +
				"Radicals: " + redRadicals;
			if (aAgentRedObject.transform.position.x < (tmpPositionMainNews.x - 2f))
			{
				aAgentRedObject.transform.Translate(2.5f, 0f, 0f);
			}
			else
			{
				tmpPositionAgentRed.x = tmpPositionMainNews.x - 1f;
				aAgentRedObject.transform.position = tmpPositionAgentRed;
			}

			if (aAgentBlueObject.transform.position.x > GameLoop.topUI.transform.position.x - 125f)
			{
				aAgentBlueObject.transform.Translate(-2.5f, 0f, 0f);
			}
			else
			{
				tmpPositionAgentBlue.x = GameLoop.topUI.transform.position.x - 130f;
				aAgentBlueObject.transform.position = tmpPositionAgentBlue;
			}
		}
		else
		{
			if (aAgentRedObject.transform.position.x > GameLoop.topUI.transform.position.x - 125f)
			{
				aAgentRedObject.transform.Translate(-2.5f, 0f, 0f);
			}
			else
			{
				tmpPositionAgentRed.x = GameLoop.topUI.transform.position.x - 130f;
				aAgentRedObject.transform.position = tmpPositionAgentRed;
			}
		}
	}

	/// <summary>
	/// Toggles the chosen side and always closes the other, so at most one profile is open; the
	/// highlights are then set to match the flags.
	/// </summary>
	public void openAgentProfile(bool pIsBlue)
	{
		if (pIsBlue)
		{
			if (bIsBlue)
			{
				bIsBlue = false;
			}
			else
			{
				bIsBlue = true;
			}
			bIsRed = false;
		}
		else
		{
			if (bIsRed)
			{
				bIsRed = false;
			}
			else
			{
				bIsRed = true;
			}
			bIsBlue = false;
		}
		AgentBlueHighLight.enabled = bIsBlue;
		AgentRedHighLight.enabled = bIsRed;
	}

	/// <summary>
	/// Closes both profiles and turns off both highlights in one chained assignment.
	/// </summary>
	public void deselectAgentProfile()
	{
		bIsBlue = bIsRed = AgentRedHighLight.enabled = AgentBlueHighLight.enabled = false;
	}

	/// <summary>
	/// Turns on both card highlights and starts a flash on each.
	/// </summary>
	public void highLightSelections()
	{
		//At the start of the game, this should be called to bring some focus on the profiles.
		AgentBlueHighLight.enabled = AgentRedHighLight.enabled = true;
		GameLoop.flash(AgentBlueHighLight);
		GameLoop.flash(AgentRedHighLight);
	}

	/// <summary>
	/// Turns the highlights off only when no profile is open and both flashes have ended, so an
	/// open card keeps its highlight and a running flash is not cut off.
	/// </summary>
	public void resetHighLightSelections()
	{
		if (!bIsBlue && !bIsRed && GameLoop.hasFlashStopped(AgentBlueHighLight) && GameLoop.hasFlashStopped(AgentRedHighLight))
		{
			AgentBlueHighLight.enabled = AgentRedHighLight.enabled = false;
		}
	}
	
	/// <summary>
	/// Calls close so a story in its flash phase slides away, then hides the ticker, its logo, the
	/// story body and the title; the headline panel itself is not hidden here.
	/// </summary>
	public void gameOver()
	{
		close ();
		GameObject.Find ("SecondaryNewsLogo").renderer.enabled = false;
		aMainNewsObject.renderer.enabled = false;
		aMainNewsLogoObject.renderer.enabled = false;
		aSecondaryNewsObject.renderer.enabled = false;
	}
	
	/// <summary>
	/// Builds the blue card's strings from calculatedBlueWI, both nations' weapons and lNation's
	/// indoctrination. It also sets the factory's blue profit to zero when blue uses a competitor's
	/// weapon or has no weapon interest.
	/// </summary>
	private void blueAgentReports()
	{
		// Zero or negative interest reports no weapon before the competitor flag is checked;
		// otherwise a competitor deal hides the factory weapon's name.
		if (calculatedBlueWI <= 0)
        {
            blueCurrentWeapon = "None";
        }
        else if (GameLoop.lNation.bDealCompetitor)
		{
            blueCurrentWeapon = "Manufactured by Competitor";
			GameLoop.factory.gainedMoneyFromBlue = 0;
		}
		else
		{
			blueCurrentWeapon = GameLoop.factory.aLWeapon.aName;
		}
		
		// Interest bands: 65 and above high, 45–64 medium, 16–44 low, 15 or below none; for
		// example 15 gives none and 16 gives low.
		if (calculatedBlueWI >= 65)
		{
			blueWeaponStat = Parameter.AGENT_WEAPON_HIGH;
		}
		else if (calculatedBlueWI >= 45)
		{
			blueWeaponStat = Parameter.AGENT_WEAPON_MEDIUM;
		}
		else if (calculatedBlueWI > 15)
		{
			blueWeaponStat = Parameter.AGENT_WEAPON_LOW;
		}
		else
		{
			blueWeaponStat = Parameter.AGENT_WEAPON_NONE;
		}

        // With no blue interest, the war status depends only on whether red has any interest.
        // Otherwise the branches below compare the two nations' weapons, first by type and then by
        // fire power.
        if (calculatedBlueWI <= 0)
        {
            blueWeaponType = "N/A";
			GameLoop.factory.gainedMoneyFromBlue = 0;
            if (calculatedRedWI <= 0)
            {
                blueWarStat = Parameter.AGENT_WAR_EQUAL;
            }
            else
            {
                blueWarStat = Parameter.AGENT_WAR_VERY_LOW;
            }
        }
		else
		{
            if (calculatedRedWI <= 0)
            {
                blueWarStat = Parameter.AGENT_WAR_VERY_HIGH;
            }
            else if (GameLoop.lNation.aWeapon.aType > GameLoop.rNation.aWeapon.aType)
            {
                blueWarStat = Parameter.AGENT_WAR_VERY_HIGH;
            }
            else if (GameLoop.lNation.aWeapon.aFirePower > GameLoop.rNation.aWeapon.aFirePower)
            {
                blueWarStat = Parameter.AGENT_WAR_HIGH;
            }
            else if (GameLoop.lNation.aWeapon.aFirePower == GameLoop.rNation.aWeapon.aFirePower)
            {
                blueWarStat = Parameter.AGENT_WAR_EQUAL;
            }
            else if (GameLoop.lNation.aWeapon.aType < GameLoop.rNation.aWeapon.aType)
            {
                blueWarStat = Parameter.AGENT_WAR_VERY_LOW;
            }
            else if (GameLoop.lNation.aWeapon.aFirePower < GameLoop.rNation.aWeapon.aFirePower)
            {
                blueWarStat = Parameter.AGENT_WAR_LOW;
            }

			// The type names are chosen by the factory weapon's aType, PISTOL to WMD. Any other
			// value leaves the previous name in place.
			switch (GameLoop.factory.aLWeapon.aType)
			{
			case Parameter.PISTOL: blueWeaponType = "Pistol"; break;
			case Parameter.RIFLE: blueWeaponType = "Rifle/Automatic"; break;
			case Parameter.ARMORED_VEHICLES: blueWeaponType = "Armored Vehicle"; break;
			case Parameter.HELICOPTER: blueWeaponType = "Helicopter"; break;
			case Parameter.AIRCRAFT: blueWeaponType = "Aircraft"; break;
			case Parameter.MISSILE: blueWeaponType = "Missle"; break;
			case Parameter.WMD: blueWeaponType = "WMD"; break;
			}
		}

		// Indoctrination bands: 85 and above extreme, 65–84 high, 45–64 medium, 10–44 low, below
		// 10 none.
		if (GameLoop.lNation.getIndoctrinated() >= 85)
		{
			blueRadicals = Parameter.AGENT_RADICAL_EXTREAM;
		}
		else if (GameLoop.lNation.getIndoctrinated() >= 65)
		{
			blueRadicals = Parameter.AGENT_RADICAL_HIGH;
		}
		else if (GameLoop.lNation.getIndoctrinated() >= 45)
		{
			blueRadicals = Parameter.AGENT_RADICAL_MEDIUM;
		}
		else if (GameLoop.lNation.getIndoctrinated() >= 10)
		{
			blueRadicals = Parameter.AGENT_RADICAL_LOW;
		}
		else
		{
			blueRadicals = Parameter.AGENT_RADICAL_NONE;
		}
	}

    /// <summary>
    /// Same rules as blueAgentReports with the sides swapped, using rNation, aRWeapon and
    /// gainedMoneyFromRed, so a change to one report normally needs the same change in the other.
    /// </summary>
    private void redAgentReports()
    {
        if (calculatedRedWI <= 0)
        {
            redCurrentWeapon = "None";
        }
        else if (GameLoop.rNation.bDealCompetitor)
		{
            redCurrentWeapon = "Manufactured by Competitor";
			GameLoop.factory.gainedMoneyFromRed = 0;
		}
		else
		{
			redCurrentWeapon = GameLoop.factory.aRWeapon.aName;
		}

		if (calculatedRedWI >= 65)
		{
			redWeaponStat = Parameter.AGENT_WEAPON_HIGH;
		}
		else if (calculatedRedWI >= 45)
		{
			redWeaponStat = Parameter.AGENT_WEAPON_MEDIUM;
		}
		else if (calculatedRedWI > 15)
		{
			redWeaponStat = Parameter.AGENT_WEAPON_LOW;
		}
		else
		{
			redWeaponStat = Parameter.AGENT_WEAPON_NONE;
		}

        if (calculatedRedWI <= 0)
        {
            redWeaponType = "N/A";
			GameLoop.factory.gainedMoneyFromRed = 0;
            if (calculatedBlueWI <= 0)
            {
                redWarStat = Parameter.AGENT_WAR_EQUAL;
            }
            else
            {
                redWarStat = Parameter.AGENT_WAR_VERY_LOW;
            }
        }
        else
        {
            // Compares the red nation's weapon against the blue nation's in the same
            // type-then-fire-power order as the blue report.
            if (calculatedBlueWI <= 0)
            {
                redWarStat = Parameter.AGENT_WAR_VERY_HIGH;
            }
            else if (GameLoop.rNation.aWeapon.aType > GameLoop.lNation.aWeapon.aType)
            {
                redWarStat = Parameter.AGENT_WAR_VERY_HIGH;
            }
            else if (GameLoop.rNation.aWeapon.aFirePower > GameLoop.lNation.aWeapon.aFirePower)
            {
                redWarStat = Parameter.AGENT_WAR_HIGH;
            }
            else if (GameLoop.rNation.aWeapon.aFirePower == GameLoop.lNation.aWeapon.aFirePower)
            {
                redWarStat = Parameter.AGENT_WAR_EQUAL;
            }
            else if (GameLoop.rNation.aWeapon.aType < GameLoop.lNation.aWeapon.aType)
            {
                redWarStat = Parameter.AGENT_WAR_VERY_LOW;
            }
            else if (GameLoop.rNation.aWeapon.aFirePower < GameLoop.lNation.aWeapon.aFirePower)
            {
                redWarStat = Parameter.AGENT_WAR_LOW;
            }

            // Only the seven listed weapon types set a name; any other value leaves the previous
            // name.
            switch (GameLoop.factory.aRWeapon.aType)
            {
                case Parameter.PISTOL: redWeaponType = "Pistol"; break;
                case Parameter.RIFLE: redWeaponType = "Rifle/Automatic"; break;
                case Parameter.ARMORED_VEHICLES: redWeaponType = "Armored Vehicle"; break;
                case Parameter.HELICOPTER: redWeaponType = "Helicopter"; break;
                case Parameter.AIRCRAFT: redWeaponType = "Aircraft"; break;
                case Parameter.MISSILE: redWeaponType = "Missle"; break;
                case Parameter.WMD: redWeaponType = "WMD"; break;
            }
        }

        if (GameLoop.rNation.getIndoctrinated() >= 85)
        {
            redRadicals = Parameter.AGENT_RADICAL_EXTREAM;
        }
        else if (GameLoop.rNation.getIndoctrinated() >= 65)
        {
            redRadicals = Parameter.AGENT_RADICAL_HIGH;
        }
        else if (GameLoop.rNation.getIndoctrinated() >= 45)
        {
            redRadicals = Parameter.AGENT_RADICAL_MEDIUM;
        }
        else if (GameLoop.rNation.getIndoctrinated() >= 10)
        {
            redRadicals = Parameter.AGENT_RADICAL_LOW;
        }
        else
        {
            redRadicals = Parameter.AGENT_RADICAL_NONE;
        }
    }
}
