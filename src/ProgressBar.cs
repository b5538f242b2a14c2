using UnityEngine;

/// <summary> A bar whose x scale shows a percentage of its full width. </summary>
public class ProgressBar : MonoBehaviour
{
	private float aFullWidth;

	private void Start()
	{
		aFullWidth = transform.localScale.x;
	}

	public void setStatus(float pPercent)
	{
		Vector3 tScale = transform.localScale;
		tScale.x = aFullWidth * pPercent / 100f;
		transform.localScale = tScale;
	}
}
