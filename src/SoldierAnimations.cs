/// <summary> The fighter's flying and hit animations. </summary>
public class SoldierAnimations
{
	public const int STEADYRUN = 1;
	public const int FINISH = 2;
}
