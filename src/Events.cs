using UnityEngine;

/// <summary>
/// The events that the bribe and eliminate screens raise, read by Achievements. Those screens are
/// not in these files, so the flags stay false.
/// </summary>
public class Events : MonoBehaviour
{
	public bool bBribe, bBlackMail, bFraud, bCorruption, bAssasination, bSabotage, bCoup, bTerror;
}
