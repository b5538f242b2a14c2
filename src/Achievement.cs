using UnityEngine;

/// <summary> One entry of the achievements list: grey while locked, white once unlocked. </summary>
public class Achievement : MonoBehaviour
{
	private bool bLocked;

	public void init()
	{
		bLocked = true;
	}

	public bool isLocked()
	{
		return bLocked;
	}

	public void unlock()
	{
		bLocked = false;
	}

	public void updateStatus()
	{
		renderer.material.color = bLocked ? Color.grey : Color.white;
	}
}
