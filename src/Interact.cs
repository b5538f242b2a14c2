using UnityEngine;

/// <summary> A nation's weapon slot ("LWeapon" / "RWeapon"). </summary>
public class Interact : MonoBehaviour
{
	public void setName(string pName)
	{
		GetComponent<TextMesh>().text = pName;
	}
}
