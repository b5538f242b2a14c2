using UnityEngine;
using System.Collections.Generic;

public class Sqad : MonoBehaviour {

	public List<Troop> troops;
	public bool isHidden;
	public float firepower;
	public Nation nation;
	public bool fired;

	// Use this for initialization
	void Start () {
	
	}

	public void init(Nation n){
		this.troops = new List<Troop>();
		this.isHidden = true;
		this.fired = false;
		this.firepower = 1f;
		this.nation = n;
	}

	public void Add(Troop t){
		this.troops.Add (t);
	}

	/// <summary>
	/// A squad counts as hidden only when every troop is hidden; one visible troop keeps it shown.
	/// </summary>
	public void updateHidden(){
		bool isVisible = false;

		// The fired flag latches: once any troop fires while the squad is shown, it stays true
		// until init resets it.
		if (!this.isHidden && !this.fired){
			foreach (Troop t in troops){
				if (t.fired){
					fired = true;
					break;
				}
			}
		}

		//Check if any troop is not hidden
		foreach (Troop t in this.troops){
			if (!t.hidden){
				isVisible = true;
				break;
			}
		}

		// Counters drop only when a shown squad becomes fully hidden, so repeat calls while hidden
		// change nothing. This reads troops[0], so the squad must not be empty here.
		if (this.isHidden == false && isVisible == false){
			//Count -1 for soldiers on the field
			if (this.troops[0].weaponType == Parameter.PISTOL){
					if (this.nation.bIsR){
						GameLoop.battlefield.rightPistolSoldierOnFieldCount -= 1;
					}
					else{
						GameLoop.battlefield.leftPistolSoldierOnFieldCount--;
					}
		
			}
			else if (this.troops[0].weaponType == Parameter.RIFLE){
				if (this.nation.bIsR){
					GameLoop.battlefield.rightRifleSoldierOnFieldCount--;
				}
				else{
					GameLoop.battlefield.leftRifleSoldierOnFieldCount--;
				}
			}
		}
		this.isHidden = !isVisible;
		return;
	}

	/// <summary>
	/// Only the first troop's state is checked to decide whether the squad is already dying.
	/// Returns true only when this call starts the dying process.
	/// </summary>
	public bool killTheTroop(){
		//if the entire squad is visible and they are NOT in the dying process, then kill the entire squad
		if ( (!this.isHidden) && (this.troops[0].currentState != TroopStates.DYING) && (this.troops[0].currentState != TroopStates.DEAD) ){
			foreach (Troop t in this.troops){
				// Troops that are already dying or dead keep their state, so their death animation
				// is not restarted.
				if ( (t.currentState != TroopStates.DYING) && (t.currentState != TroopStates.DEAD) ){
					t.currentState = TroopStates.DYING;
					t.animation.currentAnimation = SoldierAnimations.FINISH;
					t.animation.resetAnimation();
				}
			}
			return true;
		}
		return false;
	}

}
