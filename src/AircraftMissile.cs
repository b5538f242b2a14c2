using UnityEngine;

/// <summary>
/// A homing missile. Each step it moves toward the target's current position by at most 4 in x and
/// 8 in y and z. Within 10 in x and y it is hidden again, and it has a 40% chance to kill the
/// target.
/// </summary>
public class AircraftMissile: MonoBehaviour {
	private GameObject missile;
	private SoldierSpritesheet missileAnimation;
	public bool isActive;
	private bool isExploding;
	private Vector3 hideVector;
	private GameObject target;
	private Vector3 newPosition;
	private Vector3 targetPosition;
	private float xMove;
	private float yMove;
	private float zMove;
	private int moveCounter;
	
	
	
	public void init(GameObject m, bool isLeft, GameObject racks){
		missile = m;
		isActive = false;
		isExploding = false;
		// The hiding spot is 100 units deep in z behind the racks.
		hideVector = new Vector3(racks.transform.position.x, racks.transform.position.y, racks.transform.position.z + 100.0f);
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
			// Clamping each axis separately means a target close in one axis is matched exactly on
			// that axis while the other axes keep moving at full step.
			if (Mathf.Abs(targetPosition.x - missile.transform.position.x) < 4.0f){
				xMove = targetPosition.x - missile.transform.position.x;
			} else {
				if (targetPosition.x - missile.transform.position.x < 0) {
					xMove = -4.0f;
				} else {
					xMove = 4.0f;
				}
			}
			if (Mathf.Abs(targetPosition.y - missile.transform.position.y) < 8.0f){
				yMove = targetPosition.y - missile.transform.position.y;
			} else {
				if (targetPosition.y - missile.transform.position.y < 0) {
					yMove = -8.0f;
				} else {
					yMove = 8.0f;
				}
			}
			if (Mathf.Abs(targetPosition.z - missile.transform.position.z) < 8.0f){
				zMove = targetPosition.z - missile.transform.position.z;
			} else {
				if (targetPosition.z - missile.transform.position.z < 0) {
					zMove = -8.0f;
				} else {
					zMove = 8.0f;
				}
			}
			newPosition.Set(missile.transform.position.x + xMove, missile.transform.position.y + yMove, missile.transform.position.z + zMove);
			missile.transform.position = newPosition;
			moveCounter++;
		}
		
	}
	public void fromExplodeToHidden(){
		// Only the stored vector is reset here; the transform stays where it is until something
		// else sets it.
		newPosition.Set(hideVector.x, hideVector.y, hideVector.z);
		isActive = false;
		isExploding = false;
	}
	public void fromHiddenToShown(Transform t, GameObject targ, Vector3 targPos){
		isActive = true;
		SoundSystem.missileLaunched();
		newPosition.Set(t.position.x, t.position.y, t.position.z);
		missile.transform.position = newPosition;
		target = targ;
		targetPosition = targPos;			
		// These moves are replaced by the clamped steps on the first updatePosition, so they
		// matter only if nothing else moves the missile.
		xMove = (targetPosition.x - missile.transform.position.x) * 0.04f / 3f;
		yMove = (targetPosition.y - missile.transform.position.y) * 0.04f / 3f;
		zMove = (targetPosition.z - missile.transform.position.z) * 0.04f / 3f;
	}
	
	
	private bool updateAnimation(bool updateAnim){
		if (updateAnim) {
			if (!isExploding){			
				// While the target exists, its live position is followed; otherwise the missile
				// heads for the last known position.
				if (target != null){
					targetPosition.Set(target.transform.position.x, target.transform.position.y, target.transform.position.z);
				};
						
				if ( (Mathf.Abs(missile.transform.position.x - targetPosition.x)<10f) && (Mathf.Abs(missile.transform.position.y - targetPosition.y) < 10f)){
					
					newPosition.Set(missile.transform.position.x, missile.transform.position.y + 15f, targetPosition.z-0.1f);
					// The second Set overwrites the first, so on impact the missile is put at the
					// hiding spot.
					newPosition.Set(hideVector.x, hideVector.y, hideVector.z);
					missile.transform.position = newPosition;
					
					isExploding = true;				
					if (target != null && target.GetComponent<Troop>() != null){
						if (UnityEngine.Random.Range(0.0f, 1.0f) < 0.4f){
							// State 2 and animation 2 put the target into its hit animation, which
							// then moves on to state 3.
							target.GetComponent<Troop>().currentState = 2;
							target.GetComponent<Troop>().animation.currentAnimation = 2;
							SoundSystem.missileExploding();
						}
					}
					return false;
				}
				
				missileAnimation.updateTiling();
				if (missileAnimation.isDone){
					missileAnimation.resetAnimation();
				} 
			} 
		} 
		
		// A missile that is exploding no longer moves. isExploding is cleared only by
		// fromExplodeToHidden.
		return !isExploding;
	}

	
}
