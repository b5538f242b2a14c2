using UnityEngine;

/// <summary>
/// Steps a troop's frames through its current animation. Each animation has its frame count, its
/// first frame and how many calls each frame lasts.
/// </summary>
public class SoldierSpritesheet : MonoBehaviour
{
	public int columns = 1;
	public int rows = 1;
	public float framesPerSecond = 1.0f;
	public int[] animationSize;
	public int[] animationStart;
	public int[] animationSpeed;
	public int index;
	public int currentAnimation;
	public bool isDone;
	private int aCalls;

	/// <summary>
	/// A frame outside the current animation starts it over. isDone holds at the last frame until
	/// resetAnimation.
	/// </summary>
	public void updateTiling()
	{
		int tFirst = animationStart[currentAnimation];
		int tLast = tFirst + animationSize[currentAnimation] - 1;
		aCalls++;
		if (index < tFirst || index > tLast)
		{
			index = tFirst;
			aCalls = 0;
		}
		else if (index < tLast && aCalls >= animationSpeed[currentAnimation])
		{
			index++;
			aCalls = 0;
		}
		isDone = (index == tLast);
		// The same offset as FixedSpritesheet: column over columns in x, row over rows in y.
		renderer.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(((float)index / columns) - index / columns, (index / columns) / (float)rows));
	}

	public void resetAnimation()
	{
		index = animationStart[currentAnimation];
		isDone = false;
		aCalls = 0;
	}
}
