using UnityEngine;

/// <summary>
/// Scrolls an spritesheet's material to allow the use of multiple graphics on
/// the same gameobject with no performance loss.
/// </summary>
public class FixedSpritesheet : MonoBehaviour {
	
	/// <summary> The columns in this spritesheet. </summary>
	public int columns = 1;
	
	/// <summary> The rows in this spritesheet. </summary>
	public int rows = 1;
	
	/// <summary> The frame rate of this animation. </summary>
	public float framesPerSecond = 1.0f;
	
	
	private bool bClickable;
	private PopUp aPopUp;
	
	
	
	/// <summary>
	/// Start method for the Unity engine.
	/// </summary>
	void Start()
	{
		// the sizes of each column and row
		Vector2 offset = new Vector2(1.0f / columns, 1.0f / rows);
		
		// set the current material's texture scale to show only one
		// element of the grid
		renderer.sharedMaterial.SetTextureScale("_MainTex", offset);
	}
	
	public void setPopUp(PopUp pPopUp)	{
		aPopUp = pPopUp;
	}
	
	public void setClickable(bool pClickable)	{
		bClickable = pClickable;
	}
	
	/// <summary>
	/// Only acts when clickable and visible. setPopUp must have been called first.
	/// </summary>
	public void wasTouched()	{
		if (bClickable && renderer.enabled)	{
			aPopUp.popClicked();
		}
	}
	
	
	
	
	/// <summary>
	/// Updates the tiling.
	/// </summary>
	public void updateTiling (int pIndex)	{
		// Swaps the first five frames with the next five (0..4 and 5..9). Other indices pass
		// through unchanged.
		switch (pIndex)	{
			case 0:
				pIndex = 5;
				break;
			case 1:
				pIndex = 6;
				break;
			case 2:
				pIndex = 7;
				break;
			case 3:
				pIndex = 8;
				break;
			case 4:
				pIndex = 9;
				break;
			case 5:
				pIndex = 0;
				break;
			
			case 6:
				pIndex = 1;
				break;
			case 7:
				pIndex = 2;
				break;
			case 8:
				pIndex = 3;
				break;
			case 9:
				pIndex = 4;
				break;
			
		}
		
		// x is the fractional part of index/columns, and y is the row over rows. For example,
		// index 7 with 5 columns and 2 rows gives (0.4, 0.5). The offset is set on the shared
		// material, so every object using it changes.
		Vector2 offset = new Vector2
					(
						// x index
						((float) pIndex / (float) columns) - pIndex / columns,
						// y index
						((int) ((float) pIndex / (float) columns)) / (float) rows
					);
				
		renderer.sharedMaterial.SetTextureOffset("_MainTex", offset);
			
	}
	
}
