/*
 * Moves a soldier between a hidden spot beside its own racks and a shown spot on the field,
 * resetting its state, animation and flags each way. unhide stores the given firepower, clears
 * fired and then places the troop through fromHiddenToShown, while fromDeathToHidden returns it
 * behind the racks, on the left or right offset chosen by isLeft, with zero firepower.
 */
using UnityEngine;

public class Troop : MonoBehaviour {
	
	public bool hidden = true;
	
	protected GameObject myRacks;
	protected GameObject enemyRacks;
	protected GameObject border;
	public GameObject troop;
	protected float xMove;
	protected float yMove;
	protected float zMove;
	public SoldierSpritesheet animation; //reference to animation
	public int currentState;
	protected int deathCounter; //keep track of dying animation
	public bool fired;
	protected float firepower;
	protected Vector3 appropriateScale;
	protected Vector3 aPosition;
	protected Vector3 yVar;
	protected Vector3 xUnhideVector;
	public int weaponType;
	
	protected float imageXScale;
	protected float imageYScale;
	
	protected bool isLeft;
	
	public void fromDeathToHidden(){
		if (this.isLeft){
			troop.transform.position = myRacks.transform.position + Parameter.TROOP_HIDE_VECTOR_LEFT;
		}
		else {
			troop.transform.position = myRacks.transform.position + Parameter.TROOP_HIDE_VECTOR_RIGHT;
		}
		
		currentState = TroopStates.FINE;
		animation.currentAnimation = SoldierAnimations.STEADYRUN;
		animation.resetAnimation();
		hidden = true;
		fired = false;
		firepower = 0;
	}
	
	public void fromHiddenToShown(){
		SoundSystem.unitCreated (this.weaponType);
		
		// The position is racks plus the unhide, reset and per-troop y offsets; zMove is then
		// added to z by filling aPosition and assigning it back, since transform.position is a
		// struct value.
		troop.transform.position = myRacks.transform.position + xUnhideVector + Parameter.TROOP_RESET_VECTOR + this.yVar;
		aPosition.Set(troop.transform.position.x, troop.transform.position.y, troop.transform.position.z + zMove);
		troop.transform.position = aPosition;
		
		currentState = TroopStates.FINE;
		
		// Tank-rifle troops keep whatever animation they already have.
		if (this.weaponType != WeaponTypes.TANK_RIFLE){
			animation.currentAnimation = SoldierAnimations.STEADYRUN;
			animation.updateTiling();
		}
		
		hidden = false;
	}
	
	
	public void unhide(float fp){
		firepower = fp;
		fired = false;
		fromHiddenToShown();
	}
}
