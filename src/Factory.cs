/*
 * Tracks the player's money and drives the money and weapon-stat text in the scene. init must run
 * first: it looks up the scene objects by name, takes each nation's weapon from GameLoop,
 * initialises Research and shows the starting money. updateStatus then compares the money shown on
 * screen with aMoney, tints the money text green or red for a while, and shows fire power and
 * collateral damage for each side. gameOver hides only the money text.
 */
using UnityEngine;

public class Factory : MonoBehaviour {
	public int aMoney;
	public Weapon aRWeapon;
	public Weapon aLWeapon;
	public Research aResearch;
	
	private TextMesh aNumber;
	private TextMesh aDollarSign;
	private TextMesh aMillionSign;
	private GameObject aRCollateralDmg;
	private GameObject aLCollateralDmg;
	private GameObject aRFirePower;
	private GameObject aLFirePower;
	private Color firePowerColor;
	private Color normalColor;
	private Color gainColor;
	private Color lossColor;
	private int counter;
	private bool displayLoss;
	private bool displayGain;
	public int gainedMoneyFromBlue;
	public int gainedMoneyFromRed;
	public Vector3 tmpDragVector;
	public Vector3 curScreenPoint;
	
	public void init()	{
		firePowerColor = new Color(0.25f,0.2f,0.2f);
		gainColor = new Color(0.3f,0.6f,0.3f);
		lossColor = new Color(0.6f,0.3f,0.3f);
		
		aRWeapon = GameLoop.rNation.aWeapon;
		aRCollateralDmg = GameObject.Find("RCollateralDmg");
		aRCollateralDmg.renderer.enabled = false;
		aRFirePower = GameObject.Find("RFirePower");
		aRFirePower.renderer.enabled = false;
		aRFirePower.renderer.material.color = firePowerColor;
		
		aLWeapon = GameLoop.lNation.aWeapon;
		aLCollateralDmg = GameObject.Find("LCollateralDmg");
		aLCollateralDmg.renderer.enabled = false;
		aLFirePower = GameObject.Find("LFirePower");
		aLFirePower.renderer.enabled = false;
		aLFirePower.renderer.material.color = firePowerColor;
		
		aResearch = GameObject.Find("WeaponStatsScreen").GetComponent<Research>();
		aResearch.init();
		
		aMoney = Parameter.MONEY_INIT;
		aNumber = GameObject.Find("Money").GetComponent<TextMesh>();
		aNumber.text = aMoney.ToString();
		aDollarSign = GameObject.Find("DollarSign").GetComponent<TextMesh>();
		aMillionSign = GameObject.Find("MillionSign").GetComponent<TextMesh>();
		// Read before any tint is applied, so restoring this colour gives back the colour the
		// Money text had in the scene.
		normalColor = aNumber.renderer.material.color;
		
		gainedMoneyFromBlue = gainedMoneyFromRed = 0;
		tmpDragVector = new Vector3(0,0,0);
		curScreenPoint = new Vector3(0,0,0);
	}
	
	/// <summary>
	/// counter rises once per call while a gain or loss flag is set. When it passes
	/// FEEDBACK_MONEY_COLOR_DELAY, both flags clear and the colour resets, and the next call sets
	/// counter back to 0. A new change during the tint does not restart the count. If both flags
	/// are set, the gain colour wins.
	/// </summary>
	private void moneyChangeColor()	{
		// gaining money -> display money in green
		if (displayGain)	{
			counter++;
			aNumber.renderer.material.color = gainColor;
			aDollarSign.renderer.material.color = gainColor;
			aMillionSign.renderer.material.color = gainColor;
		}
		// loosing money -> display money in red
		else if (displayLoss)	{
			counter++;
			aNumber.renderer.material.color = lossColor;
			aDollarSign.renderer.material.color = lossColor;
			aMillionSign.renderer.material.color = lossColor;
		} else {
			counter = 0;
		}
		
		// return to normal color, if counter overruns
		if (counter > Parameter.FEEDBACK_MONEY_COLOR_DELAY)	{
			displayGain = false;
			displayLoss = false;
			aNumber.renderer.material.color = normalColor;
			aDollarSign.renderer.material.color = normalColor;
			aMillionSign.renderer.material.color = normalColor;
		}
	}
	
	public void updateStatus()	{
		// This must run before the text is overwritten below, since the old displayed value is the
		// only record of the previous amount. For example, text "10" with aMoney 12 starts the
		// green tint.
		if (int.Parse(aNumber.text) < aMoney)	{
			displayGain = true;
		}
		if (int.Parse(aNumber.text) > aMoney)	{
			displayLoss = true;
		}

		moneyChangeColor();
		aNumber.text = aMoney.ToString();
		
		
		// Right-side stats stay hidden until the weapon has nonzero fire power. After that they
		// stay visible and refresh on every call.
		if (aRWeapon.aFirePower != 0.0f)	{
			aRFirePower.renderer.enabled = true;
			aRFirePower.GetComponent<TextMesh>().text = aRWeapon.aFirePower.ToString();

			
			aRCollateralDmg.renderer.enabled = true;
            // The red channel grows with collateral damage; a value of 5 gives red 0.5. A value
            // matching none of the constants below keeps the previous label.
            aRCollateralDmg.renderer.material.color = new Color(aRWeapon.aCollateralDmg/10f, 0.2f, 0.2f);

			if (aRWeapon.aCollateralDmg == Parameter.WEAPON_COLLATERAL_SAFE)	{
				aRCollateralDmg.GetComponent<TextMesh>().text = "SAFE";
			} else if (aRWeapon.aCollateralDmg == Parameter.WEAPON_COLLATERAL_LOW)	{
				aRCollateralDmg.GetComponent<TextMesh>().text = "LOW";
			} else if (aRWeapon.aCollateralDmg == Parameter.WEAPON_COLLATERAL_MEDIUM)	{
				aRCollateralDmg.GetComponent<TextMesh>().text = "MEDIUM";
			} else if (aRWeapon.aCollateralDmg == Parameter.WEAPON_COLLATERAL_HIGH)	{
				aRCollateralDmg.GetComponent<TextMesh>().text = "HIGH";
			}  else if (aRWeapon.aCollateralDmg == Parameter.WEAPON_COLLATERAL_HAZARDOUS)	{
				aRCollateralDmg.GetComponent<TextMesh>().text = "Hazardous";
			}			
		}
		
		// Same steps as for the right side, applied to the left weapon.
		if (aLWeapon.aFirePower != 0.0f)	{
			aLFirePower.renderer.enabled = true;
			aLFirePower.GetComponent<TextMesh>().text = aLWeapon.aFirePower.ToString();

			
			aLCollateralDmg.renderer.enabled = true;
            aLCollateralDmg.renderer.material.color = new Color(aLWeapon.aCollateralDmg/10f, 0.2f, 0.2f);

			if (aLWeapon.aCollateralDmg == Parameter.WEAPON_COLLATERAL_SAFE)	{
				aLCollateralDmg.GetComponent<TextMesh>().text = "SAFE";
			} else if (aLWeapon.aCollateralDmg == Parameter.WEAPON_COLLATERAL_LOW)	{
				aLCollateralDmg.GetComponent<TextMesh>().text = "LOW";
			} else if (aLWeapon.aCollateralDmg == Parameter.WEAPON_COLLATERAL_MEDIUM)	{
				aLCollateralDmg.GetComponent<TextMesh>().text = "MEDIUM";
			} else if (aLWeapon.aCollateralDmg == Parameter.WEAPON_COLLATERAL_HIGH)	{
				aLCollateralDmg.GetComponent<TextMesh>().text = "HIGH";
			} else if (aLWeapon.aCollateralDmg == Parameter.WEAPON_COLLATERAL_HAZARDOUS)	{
				aLCollateralDmg.GetComponent<TextMesh>().text = "Hazardous";
			}		
		}
	}
	
	/// <summary>
	/// The fire power and collateral damage labels are not touched here, so they stay visible.
	/// </summary>
	public void gameOver()	{
		aNumber.renderer.enabled = false;
		aDollarSign.renderer.enabled = false;
		aMillionSign.renderer.enabled = false;
	}
	
}
