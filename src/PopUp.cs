using UnityEngine;

/// <summary>
/// A nation's money bubble ("LPopUp" / "RPopUp"), beside that object's FixedSpritesheet. Tapping
/// a shown bubble pays its amount into the budget.
/// </summary>
public class PopUp : MonoBehaviour
{
	private Nation aNation;
	private FixedSpritesheet aSpritesheet;
	private int aAmount;

	public void init(Nation pNation)
	{
		aNation = pNation;
		aSpritesheet = GetComponent<FixedSpritesheet>();
		aSpritesheet.setPopUp(this);
		renderer.enabled = false;
	}

	public void pop(int pAmount)
	{
		aAmount = pAmount;
		renderer.enabled = true;
		aSpritesheet.setClickable(true);
		aSpritesheet.updateTiling(aNation.bIsR ? 5 : 0);
	}

	public void popClicked()
	{
		GameLoop.factory.aMoney += aAmount;
		if (aNation.bIsR)
		{
			GameLoop.factory.gainedMoneyFromRed += aAmount;
		}
		else
		{
			GameLoop.factory.gainedMoneyFromBlue += aAmount;
		}
		renderer.enabled = false;
		aSpritesheet.setClickable(false);
	}
}
