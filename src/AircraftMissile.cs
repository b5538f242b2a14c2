/*
 * Moves one missile from a launch point toward a target, one capped step per axis per update, and
 * hides it on arrival. init makes its material and sprite sheet and parks it at a hiding point
 * behind the racks. fromHiddenToShown launches it from a transform, holding both a target object
 * and a fallback position. Each updatePosition call first runs updateAnimation, which follows a
 * moving target, checks whether the missile is close, and may put a Troop target into DYING. The
 * missile then moves only if it is not exploding. fromExplodeToHidden clears the flags so the
 * missile can be launched again.
 */
using UnityEngine;

public class AircraftMissile: MonoBehaviour {
	private GameObject missile;
	private SoldierSpritesheet missileAnimation;
	/// <summary>
	/// Set true by fromHiddenToShown and false by init and fromExplodeToHidden; an impact does not
	/// clear it.
	/// </summary>
	public bool isActive;
	/// <summary>
	/// Once true, updateAnimation returns false and the missile stops moving until
	/// fromExplodeToHidden clears it.
	/// </summary>
	private bool isExploding;
	private Vector3 hideVector;
	private GameObject target;
	private Vector3 newPosition;
	private Vector3 targetPosition;
	private float xMove;
	private float yMove;
	private float zMove;
	/// <summary>
	/// Counts the steps applied since init; nothing else here resets it.
	/// </summary>
	private int moveCounter;
	
	
	
	public void init(GameObject m, bool isLeft, GameObject racks){
		missile = m;
		isActive = false;
		isExploding = false;
		// The hiding spot is MISSILE_Z_HIDER units deep in z behind the racks.
		hideVector = new Vector3(racks.transform.position.x, racks.transform.position.y, racks.transform.position.z + Parameter.MISSILE_Z_HIDER);
		newPosition = new Vector3(hideVector.x, hideVector.y, hideVector.z);
		if (isLeft) {
			missile.renderer.sharedMaterial = (Material)Instantiate(Battlefield.leftMissile);
		} else {
			missile.renderer.sharedMaterial = (Material)Instantiate(Battlefield.rightMissile);
		}
		missileAnimation = missile.AddComponent<SoldierSpritesheet>();
		
		missileAnimation.animationSize = Battlefield.animationMissile.animationSize;
		missileAnimation.animationStart = Battlefield.animationMissile.animationStart;
		missileAnimation.animationSpeed = Battlefield.animationMissile.animationSpeed;
		
		missileAnimation.columns = Battlefield.animationMissile.columns;
		missileAnimation.rows = Battlefield.animationMissile.rows;
		missileAnimation.framesPerSecond = Battlefield.animationMissile.framesPerSecond;
		
		missileAnimation.index = 11;
		missileAnimation.currentAnimation = 0;
		
		missile.transform.position = newPosition;
		xMove = 0f;
		yMove = 0f;
		zMove = 0f;
		target = null;
		moveCounter = 0;
	}
	public void updatePosition(bool updateAnim){
		if (updateAnimation(updateAnim)){
			// Each axis moves by at most its speed and lands exactly when closer. With
			// MISSILE_X_SPEED 5, a gap of 3 moves 3 and a gap of −12 moves −5. The axes are capped
			// independently, so one axis can arrive before the others.
			if (Mathf.Abs(targetPosition.x - missile.transform.position.x) < Parameter.MISSILE_X_SPEED){
				xMove = targetPosition.x - missile.transform.position.x;
			} else {
				if (targetPosition.x - missile.transform.position.x < 0) {
					xMove = -Parameter.MISSILE_X_SPEED;
				} else {
					xMove = Parameter.MISSILE_X_SPEED;
				}
			}
			if (Mathf.Abs(targetPosition.y - missile.transform.position.y) < Parameter.MISSILE_Y_SPEED){
				yMove = targetPosition.y - missile.transform.position.y;
			} else {
				if (targetPosition.y - missile.transform.position.y < 0) {
					yMove = -Parameter.MISSILE_Y_SPEED;
				} else {
					yMove = Parameter.MISSILE_Y_SPEED;
				}
			}
			if (Mathf.Abs(targetPosition.z - missile.transform.position.z) < Parameter.MISSILE_Z_SPEED){
				zMove = targetPosition.z - missile.transform.position.z;
			} else {
				if (targetPosition.z - missile.transform.position.z < 0) {
					zMove = -Parameter.MISSILE_Z_SPEED;
				} else {
					zMove = Parameter.MISSILE_Z_SPEED;
				}
			}
			newPosition.Set(missile.transform.position.x + xMove, missile.transform.position.y + yMove, missile.transform.position.z + zMove);
			missile.transform.position = newPosition;
			moveCounter++;
		}
		
	}
	public void fromExplodeToHidden(){
		newPosition.Set(hideVector.x, hideVector.y, hideVector.z);
		isActive = false;
		isExploding = false;
	}
	/// <summary>
	/// targ may be null; the missile then heads for the fixed targPos.
	/// </summary>
	public void fromHiddenToShown(Transform t, GameObject targ, Vector3 targPos){
		isActive = true;
		SoundSystem.missileLaunched();
		newPosition.Set(t.position.x, t.position.y, t.position.z);
		missile.transform.position = newPosition;
		target = targ;
		targetPosition = targPos;			
		xMove = (targetPosition.x - missile.transform.position.x) * Parameter.TROOP_UPDATE_TIME / Parameter.MISSILE_TARGET_REACH;
		yMove = (targetPosition.y - missile.transform.position.y) * Parameter.TROOP_UPDATE_TIME / Parameter.MISSILE_TARGET_REACH;
		zMove = (targetPosition.z - missile.transform.position.z) * Parameter.TROOP_UPDATE_TIME / Parameter.MISSILE_TARGET_REACH;
	}
	
	
	private bool updateAnimation(bool updateAnim){
		if (updateAnim) {
			if (!isExploding){			
				if (target != null){
					// A live target is followed to its current position on every animated update.
					// When updateAnim is false, the missile keeps heading for the last known
					// point.
					targetPosition.Set(target.transform.position.x, target.transform.position.y, target.transform.position.z);
				};
						
				// Impact is a 10-unit box on x and y only; depth does not count.
				if ( (Mathf.Abs(missile.transform.position.x - targetPosition.x)<10f) && (Mathf.Abs(missile.transform.position.y - targetPosition.y) < 10f)){
					
					newPosition.Set(missile.transform.position.x, missile.transform.position.y + 15f, targetPosition.z-0.1f);
					newPosition.Set(hideVector.x, hideVector.y, hideVector.z);
					missile.transform.position = newPosition;
					
					// The missile jumps straight to its hiding spot and is marked exploding on
					// impact.
					isExploding = true;				
					// The hit lands only if the target carries a Troop component, and then with a
					// chance of about 40%.
					if (target != null && target.GetComponent<Troop>() != null){
						if (UnityEngine.Random.Range(0.0f, 1.0f) < 0.4f){
							// DYING and FINISH put the target into its hit animation, which then
							// moves on to DEAD.
							target.GetComponent<Troop>().currentState = TroopStates.DYING;
							target.GetComponent<Troop>().animation.currentAnimation = SoldierAnimations.FINISH;
							SoundSystem.missileExploding();
						}
					}
					// Returning false skips movement on the impact update.
					return false;
				}
				
				missileAnimation.updateTiling();
				if (missileAnimation.isDone){
					missileAnimation.resetAnimation();
				} 
			} 
		} 
		
		// Without animation, movement still goes on as long as the missile is not exploding.
		return !isExploding;
	}

	
}
