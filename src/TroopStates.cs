/// <summary> A troop's states: 1 flying, 2 hit, 3 dead. </summary>
public class TroopStates
{
	public const int FINE = Parameter.TROOP_WALKING;
	public const int DYING = Parameter.TROOP_DYING;
	public const int DEAD = Parameter.TROOP_DEAD;
}
