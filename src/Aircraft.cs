/*
 * Runs one side's aircraft: a Troop whose object flies level from its own racks toward the enemy
 * racks, moving a fixed x step per update while a sprite-sheet animation plays. init fills the
 * Troop base fields and picks a plane or jet material at random. It copies the fighter animation
 * settings, parks the object at the hide offset beside its racks, and sets scale and height from
 * the battlefield's troop count for its side, which it then raises by one. Each updatePosition
 * call either swaps the material once while hidden or runs the state machine in updateAnimation,
 * moving the plane only when that returns true.
 */
using UnityEngine;

public class Aircraft: Troop {
	/// <summary>
	/// Set on the first hidden update so the material is swapped only once per hidden spell; the
	/// first visible update clears it again.
	/// </summary>
	private bool bMaterialChosen;
	
	public Aircraft() {
		
	}
	public void init(GameObject mR, GameObject eR, GameObject b, bool pIsLeft, GameObject t){
		isLeft = pIsLeft;
		myRacks = mR;
		enemyRacks = eR;
		border = b;
		troop = t;
		// The AIRCRAFT type is passed to dropBomb so the battlefield can tell this weapon's bombs apart.
		weaponType = Parameter.AIRCRAFT;
			
		// The offsets mirror each other: left planes get +15 in x, right planes −15.
		if (isLeft){	
			xUnhideVector = new Vector3(15.0f, 0.0f, 0.0f);		
		} else {
			xUnhideVector = new Vector3(-15.0f, 0.0f, 0.0f);
		}
		animation = troop.AddComponent<SoldierSpritesheet>();
		// This gives the per-step x move: speed modifier × update time × racks distance ÷ travel
		// time. For example, with 6 × 0.04, racks 400 apart and a time of 20, each step moves 4.8.
		xMove = Parameter.FIGHTER_SPEED_MODIFIER * (enemyRacks.transform.position.x - myRacks.transform.position.x) * Parameter.TROOP_UPDATE_TIME / Parameter.TIME_TAKEN_TO_REACH_ENEMY_RACKS;
		if (isLeft) {
			// Integer Random.Range excludes its maximum, so this is a 50/50 pick between 0 and 1.
			// Instantiate gives this plane its own material copy, leaving the Battlefield assets
			// untouched.
			if(UnityEngine.Random.Range(0, 2) == 1){
				troop.renderer.sharedMaterial = (Material)Instantiate(Battlefield.leftPlane);
			} else {
				troop.renderer.sharedMaterial = (Material)Instantiate(Battlefield.leftJetFighter);
			}
		} else {
			if(UnityEngine.Random.Range(0, 2) == 1){
				troop.renderer.sharedMaterial = (Material)Instantiate(Battlefield.rightPlane);
			} else {
				troop.renderer.sharedMaterial = (Material)Instantiate(Battlefield.rightJetFighter);
			}
		}
	
		// These factors stretch the x and z of localScale at the scale step below; y is left as it
		// is.
		imageXScale = 4.8f;
		imageYScale = 1.5f;
		animation.animationSize = Battlefield.animationFighter.animationSize;
		animation.animationStart = Battlefield.animationFighter.animationStart;
		animation.animationSpeed = Battlefield.animationFighter.animationSpeed;
		animation.columns = Battlefield.animationFighter.columns;
		animation.rows = Battlefield.animationFighter.rows;
		animation.framesPerSecond = Battlefield.animationFighter.framesPerSecond;
		// Starts at frame index 1 or 2, chosen at random.
		animation.index = UnityEngine.Random.Range(1, 3);
		
		if (isLeft){
			troop.transform.position = myRacks.transform.position + Parameter.TROOP_HIDE_VECTOR_LEFT;			
		} else {
			troop.transform.position = myRacks.transform.position + Parameter.TROOP_HIDE_VECTOR_RIGHT;
		}
		currentState = TroopStates.FINE;
		deathCounter = 0;
		fired = false;
		
		// This multiplies the current localScale, so init must run only once per troop object.
		appropriateScale = new Vector3(troop.transform.localScale.x * imageXScale, troop.transform.localScale.y, troop.transform.localScale.z * imageYScale);
		troop.transform.localScale = appropriateScale;
		aPosition = new Vector3(0.0f, 0.0f, 0.0f);
		yVar = new Vector3(0.0f, 0.0f, 0.0f);
			
		// The count is read before it is raised, so the first plane uses 0. For example, with
		// FIGHTER_SCALE 0.1 and two left planes already counted, x and z are multiplied by 0.8 and
		// the height adds 2 × FIGHTER_Y_MODIFIER. Right planes sit 2.0 higher than left ones with
		// the same count.
		if (isLeft){
			appropriateScale.Set(troop.transform.localScale.x * (1.0f - Parameter.FIGHTER_SCALE * GameLoop.battlefield.troopLeftCount) , troop.transform.localScale.y, troop.transform.localScale.z * (1.0f - Parameter.FIGHTER_SCALE * GameLoop.battlefield.troopLeftCount));
			yVar.Set(0, myRacks.transform.position.y + Parameter.FIGHTER_Y_BASE + Parameter.FIGHTER_Y_MODIFIER * GameLoop.battlefield.troopLeftCount, Parameter.FIGHTER_Z_MODIFIER);
			GameLoop.battlefield.troopLeftCount++;
		} else {
			appropriateScale.Set(troop.transform.localScale.x * (1.0f - Parameter.FIGHTER_SCALE * GameLoop.battlefield.troopRightCount) , troop.transform.localScale.y, troop.transform.localScale.z * (1.0f - Parameter.FIGHTER_SCALE * GameLoop.battlefield.troopRightCount));
			yVar.Set(0, myRacks.transform.position.y + Parameter.FIGHTER_Y_BASE + Parameter.FIGHTER_Y_MODIFIER * GameLoop.battlefield.troopRightCount + 2.0f, Parameter.FIGHTER_Z_MODIFIER);
			GameLoop.battlefield.troopRightCount++;
		}
		yMove = 0.0f;
		zMove = yVar.y / Parameter.TROOP_DEPTH_CHANGE_DIVIDER;
		troop.transform.localScale = appropriateScale;
	}
	public void updatePosition(bool updateAnim){
		if (hidden) {
			if (bMaterialChosen) {
				return;
			}
			bMaterialChosen = true;
			// Once each time it is hidden, the plane's material is replaced by a new one, with a
			// 1-in-3 chance of the propeller plane. This differs from the 1-in-2 chance in init.
			Destroy(troop.renderer.sharedMaterial);
			if (isLeft) {
				if(Random.Range(0, 3) == 0){
					troop.renderer.material = (Material)Instantiate(Battlefield.leftPlane);
				} else {
					troop.renderer.material = (Material)Instantiate(Battlefield.leftJetFighter);
				}
			} else {
				if(Random.Range(0, 3) == 0){
					troop.renderer.material = (Material)Instantiate(Battlefield.rightPlane);
				} else {
					troop.renderer.material = (Material)Instantiate(Battlefield.rightJetFighter);
				}
			}
			return;
		}
		// Clearing the flag lets the next hidden spell pick a fresh material.
		bMaterialChosen = false;
		
		// The state machine runs on every call, but the plane moves only outside the DEAD and
		// DYING states.
		if (updateAnimation(updateAnim)){
			aPosition.Set(troop.transform.position.x + xMove, troop.transform.position.y + yMove, troop.transform.position.z);
			troop.transform.position = aPosition;
		}
	}
	
	private bool updateAnimation(bool updateAnim){
		bool toUpdatePosition = true;
		if (updateAnim) {
			animation.updateTiling();
		}
		switch(currentState){
		case TroopStates.DEAD:	
			toUpdatePosition = false;
			if (animation.isDone){
				animation.resetAnimation();
			} 
			deathCounter++;
			// After TROOP_FLYING_DEATH_TIME calls in the death state the plane goes back to hidden.
			if (deathCounter >= Parameter.TROOP_FLYING_DEATH_TIME) {
				deathCounter = 0;
				fromDeathToHidden();
			}
			break;
		// Waits for the hit animation to finish, then switches to animation 3 and the DEAD state,
		// which freezes the position.
		case TroopStates.DYING:
			if (animation.isDone){
				currentState = TroopStates.DEAD;
				animation.currentAnimation = 3;
				animation.resetAnimation();
			}
			toUpdatePosition = false;
			break;
		// After the shot animation, the plane goes back to FINE and STEADYRUN unless it has passed
		// the far limit.
		case Parameter.TROOP_SHOOTING:
			if (animation.isDone){
				if (beyondEnemyNation()){
					fromHiddenToShown();
				}else {
					animation.currentAnimation = SoldierAnimations.STEADYRUN;
					currentState= TroopStates.FINE;
				}
				animation.resetAnimation();
			}
			break;
		// State changes happen only when an animation cycle finishes.
		case TroopStates.FINE:
			if (animation.isDone){
				if (beyondBorder()){
					if (beyondEnemyNation()) {
						animation.currentAnimation = SoldierAnimations.STEADYRUN;
						currentState = TroopStates.DEAD;
					} else {
						// Each finished cycle past the border has a 1-in-2 chance of a bomb, so
						// drops come at random intervals.
						if (UnityEngine.Random.Range(0, 2) == 0){
							GameLoop.battlefield.dropBomb(isLeft, troop.transform, weaponType);
							animation.currentAnimation = 0;
							currentState = Parameter.TROOP_SHOOTING;
						}
					}
				} else {
					GameLoop.battlefield.targetEnemyPlane(isLeft, troop.transform);
					animation.currentAnimation = 0;
					currentState = Parameter.TROOP_SHOOTING;
				}
				// The animation resets after every finished cycle, even when no bomb was chosen.
				animation.resetAnimation();
			}
			break;
		}
		return toUpdatePosition;
	}
	/// <summary>
	/// The test is strict, so a plane exactly on the border counts as not past it.
	/// </summary>
	public bool beyondBorder(){
		if (isLeft){
			return troop.transform.position.x > border.transform.position.x;
		} else {
			return troop.transform.position.x < border.transform.position.x;
		}
	}
	
	private bool beyondEnemyNation(){
		if (isLeft){
			// The limit is 2 × enemy − own racks x. With own racks at 0 and enemy racks at 100, a
			// left plane passes at x > 200.
			return troop.transform.position.x > enemyRacks.transform.position.x + (enemyRacks.transform.position.x - myRacks.transform.position.x);
		} else {
			return troop.transform.position.x < enemyRacks.transform.position.x + (enemyRacks.transform.position.x - myRacks.transform.position.x);
		}
	}
}
