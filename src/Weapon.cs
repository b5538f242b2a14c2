/*
 * Drives one weapon item in a research menu, where its status picks the shown material and a sold
 * banner. A touch highlights it and shows its stats, a drag moves a researched weapon with the
 * finger, and a release tests whether it was dropped in the left or right nation's box. A valid
 * drop assigns the weapon to that nation, resets its weapon interest and offers a deal, and the
 * item then snaps back to where the touch began.
 */
using UnityEngine;

public class Weapon : MonoBehaviour
{
	public string aName;
	public string aDescription;
	public float aFirePower;
	public int aCollateralDmg;
	public int aCost;
	public int aStatus;
	public int aType;
	public Weapon aNextWeapon1;
	public Weapon aNextWeapon2;
	
	private Vector3 screenPoint;
	private Vector3 offset;
	private Vector3 initialPoint;
	public GameObject leftWeap;
	public GameObject rightWeap;
	public Material crateMaterial;
	public Material bluePrintMaterial;
	public Material bluePrintSelectedMaterial;
	public Material weaponResearchedMaterial;
	public Material weaponResearchedSelectedMaterial;
	public Material weaponIconMaterial;
	public Material weaponIconSelectedMaterial;
	public Material weaponMaterial;
	public GameObject soldBanner;
	private Vector3 soldBannerPos;

	private void Start()
	{	
		// Release snaps the item back to this point; selectWeapon records it again at each touch.
		initialPoint = this.transform.position;
		if(this.soldBanner != null)
		{
			// The banner keeps its x and y but starts at the hidden depth; only the sold status
			// brings it forward.
			this.soldBannerPos = new Vector3(this.soldBanner.transform.position.x, this.soldBanner.transform.position.y, Parameter.HIDDEN);
			this.soldBanner.transform.position = this.soldBannerPos;
		}
		setStatus(aStatus);
	}

	/// <summary>
	/// Each status maps to its unselected material; any other value leaves the material unchanged,
	/// and nothing here hides the banner again.
	/// </summary>
	public void setStatus(int pStatus)
	{
		this.aStatus = pStatus;
		if(this.aStatus == Parameter.WEAPON_LOCKED)
		{
			this.renderer.material = this.crateMaterial;
		}
		else if(this.aStatus == Parameter.WEAPON_AVAILABLE)
		{
			this.renderer.material = this.bluePrintMaterial;
		}
		else if(this.aStatus == Parameter.WEAPON_RESEARCHED)
		{
			this.renderer.material = this.weaponResearchedMaterial;
		}
		else if(this.aStatus == Parameter.WEAPON_SOLD)
		{
			this.renderer.material = this.weaponIconMaterial;
			if(this.soldBanner != null)
			{
				this.soldBannerPos.x = this.soldBanner.transform.position.x;
				this.soldBannerPos.y = this.soldBanner.transform.position.y;
				this.soldBannerPos.z = Parameter.WEAPON_SOLD_VISIBLE;
				this.soldBanner.transform.position = this.soldBannerPos;
			}
		}
	}

	public void selectWeapon()
	{
		// Other highlights are cleared first so only this item shows a selected material; a locked
		// weapon gets nothing beyond that reset.
		GameLoop.resetHighlightWeapons();
		this.initialPoint = this.transform.position;
		if(this.aStatus == Parameter.WEAPON_LOCKED)
		{
		}
		else if(this.aStatus == Parameter.WEAPON_AVAILABLE)
		{
			SoundSystem.menuClick();
			this.renderer.material = this.bluePrintSelectedMaterial;
			GameLoop.factory.aResearch.displayStats(this);
		}
		else if(this.aStatus == Parameter.WEAPON_RESEARCHED)
		{
			SoundSystem.menuClick();
			this.renderer.material = this.weaponResearchedSelectedMaterial;
			GameLoop.factory.aResearch.displayStats(this);
			// Flashes the frame of each nation that has no competitor deal, marking where the
			// weapon can be dropped.
			if(GameLoop.lNation.bDealCompetitor == false)
			{
				GameLoop.flash(GameObject.Find ("LWeaponFrame").renderer);
			}
			if(GameLoop.rNation.bDealCompetitor == false)
			{
				GameLoop.flash(GameObject.Find ("RWeaponFrame").renderer);
			}
		}
		else if(this.aStatus == Parameter.WEAPON_SOLD)
		{
			SoundSystem.menuClick();
			this.renderer.material = this.weaponIconSelectedMaterial;
			GameLoop.factory.aResearch.displayStats(this);
		}
	}

	/// <summary>
	/// Unlike selectWeapon, this does not clear other highlights, flashes its own renderer, and
	/// ignores locked and available weapons.
	/// </summary>
	public void findSelectedWeapon()
	{
		if(this.aStatus == Parameter.WEAPON_RESEARCHED)
		{
			SoundSystem.menuClick();
			this.renderer.material = this.weaponResearchedSelectedMaterial;
			GameLoop.flash(this.renderer);
			GameLoop.factory.aResearch.displayStats(this);
		}
		else if(this.aStatus == Parameter.WEAPON_SOLD)
		{
			SoundSystem.menuClick();
			this.renderer.material = this.weaponIconSelectedMaterial;
			GameLoop.flash(this.renderer);
			GameLoop.factory.aResearch.displayStats(this);
		}
	}
	
	public void weaponTouched(Vector2 pos)
	{
		//use touch instead of mousedown
		this.selectWeapon();
		// The touch point is kept so each drag step moves by the change since the previous point.
		this.offset.x = pos.x;
		this.offset.y = pos.y;
		this.offset.z = 0;
	}
	
	public void weaponDragged(Vector2 pos)
	{
		//use touch instead of mouse
		if(this.aStatus == Parameter.WEAPON_RESEARCHED)
		{
			GameLoop.factory.curScreenPoint.x = pos.x;
			GameLoop.factory.curScreenPoint.y = pos.y;
			GameLoop.factory.curScreenPoint.z = 0;
			// The pixel change is scaled by 128*1.4 across the screen width and 72*1.4 down its
			// height; on a 1280-pixel-wide screen a 100-pixel move gives 100/1280*128*1.4 = 14
			// units.
			GameLoop.factory.tmpDragVector.x = this.transform.position.x + (GameLoop.factory.curScreenPoint.x - offset.x)/Screen.width*128*1.4f;
			GameLoop.factory.tmpDragVector.y = this.transform.position.y + (GameLoop.factory.curScreenPoint.y - offset.y)/Screen.height * 72*1.4f;
			// The fixed drag depth is applied while moving, and offset then advances so the next
			// call only counts new movement.
			GameLoop.factory.tmpDragVector.z = Parameter.WEAPON_DRAG_Z;
			this.transform.position = GameLoop.factory.tmpDragVector;
			offset = GameLoop.factory.curScreenPoint;
		}
	}

	public void weaponUntouched()
	{
		// The box test has to run before the snap back, since it reads the dragged position.
		this.checkIfWithinEitherBoxes();
		this.transform.position = initialPoint;
	}

	private void checkIfWithinEitherBoxes()
	{
				// The box x bounds are shifted by the camera's offset from CAMERA_MAIN_X so the
				// boxes follow the camera; the y bounds stay fixed.
				if((this.transform.position.x < Parameter.WEAPON_LEFT_BOX_END_X + (GameLoop.camera.transform.position.x - Parameter.CAMERA_MAIN_X))
				&& (this.transform.position.x > Parameter.WEAPON_LEFT_BOX_START_X + (GameLoop.camera.transform.position.x - Parameter.CAMERA_MAIN_X)))
				{
					if(this.transform.position.y > Parameter.WEAPON_BOX_END_Y
						&& this.transform.position.y < Parameter.WEAPON_BOX_START_Y)
					{
						// A drop is accepted when the nation has no competitor deal, or when the competitor
						// weapon's interest percentage is below COMPETITOR_REPLACEABLE_WEAPON_WI.
						if((GameLoop.lNation.bDealCompetitor == false) 
						|| Nation.calculatePercentageWI(GameLoop.lNation.aWeaponInterest, GameLoop.lNation.aWeapon.aFirePower) < Parameter.COMPETITOR_REPLACEABLE_WEAPON_WI)
						{
							// The competitor sound plays only when an existing competitor deal is
							// being replaced.
							if(GameLoop.lNation.bDealCompetitor)
							{
								SoundSystem.competitorIsDone();
							}
							SoundSystem.weaponSelect();
							GameLoop.resetHighlightWeapons();
							this.leftWeap.renderer.enabled = true;
							this.leftWeap.renderer.material = this.weaponMaterial;
							this.leftWeap.GetComponent<Interact>().setName(aName);
							GameLoop.factory.aLWeapon = this;
							GameLoop.factory.updateStatus();
							// Interest is recomputed from the new weapon's firepower and its
							// progress bar refilled to 100.
							GameLoop.lNation.aWeaponInterest = Nation.calculateWI(this.aFirePower);
							GameLoop.lNation.aWeaponInterestProgress.setStatus(100);
							// With left barracks x L, right barracks x R and border x B, the ratio
							// is (2B-L-R)/(L-R); for L=0 and R=100 it gives 1 at B=0, 0 at B=50
							// and -1 at B=100.
							GameLoop.lNation.offerDeal(GameLoop.factory.aLWeapon, GameLoop.rNation.aWeapon,((GameLoop.lNation.barracks.transform.position.x - GameLoop.rNation.barracks.transform.position.x) - 2 * (GameLoop.lNation.barracks.transform.position.x-GameLoop.border.border.transform.position.x))/(GameLoop.lNation.barracks.transform.position.x - GameLoop.rNation.barracks.transform.position.x));
							GameLoop.factory.gainedMoneyFromBlue = 0;
						}
					}
				}
				// The right box repeats the same steps for the right nation; its ratio puts the
				// right barracks first, so it is 1 when the border reaches the right barracks.
				if((this.transform.position.x < Parameter.WEAPON_RIGHT_BOX_END_X + (GameLoop.camera.transform.position.x - Parameter.CAMERA_MAIN_X))
				&& (this.transform.position.x > Parameter.WEAPON_RIGHT_BOX_START_X + (GameLoop.camera.transform.position.x - Parameter.CAMERA_MAIN_X)))
				{
					if(this.transform.position.y > Parameter.WEAPON_BOX_END_Y
						&& this.transform.position.y < Parameter.WEAPON_BOX_START_Y)
					{
						if((GameLoop.rNation.bDealCompetitor == false) 
						|| Nation.calculatePercentageWI(GameLoop.rNation.aWeaponInterest, GameLoop.rNation.aWeapon.aFirePower) < Parameter.COMPETITOR_REPLACEABLE_WEAPON_WI)
						{
							if(GameLoop.rNation.bDealCompetitor)
							{
								SoundSystem.competitorIsDone();
							}
							SoundSystem.weaponSelect();
							GameLoop.resetHighlightWeapons();
							this.rightWeap.renderer.enabled = true;
							this.rightWeap.renderer.material = this.weaponMaterial;
							this.rightWeap.GetComponent<Interact>().setName(aName);
							GameLoop.factory.aRWeapon = this;
							GameLoop.factory.updateStatus();
							GameLoop.rNation.aWeaponInterest = Nation.calculateWI(this.aFirePower);
							GameLoop.rNation.aWeaponInterestProgress.setStatus(100);
							GameLoop.rNation.offerDeal(GameLoop.factory.aRWeapon, GameLoop.lNation.aWeapon, ((GameLoop.rNation.barracks.transform.position.x - GameLoop.lNation.barracks.transform.position.x) - 2 * (GameLoop.rNation.barracks.transform.position.x-GameLoop.border.border.transform.position.x))/(GameLoop.rNation.barracks.transform.position.x - GameLoop.lNation.barracks.transform.position.x));
							// The right side's money counter is reset, as the left one is for a
							// left drop.
							GameLoop.factory.gainedMoneyFromRed = 0;
						}
					}
				}
	}
	



	
}
