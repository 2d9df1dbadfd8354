/// <summary>
/// Lists the power-up kinds; GoldenStaff is the only one.
/// </summary>
public class PowerUp
{
	public enum PowerUpType { GoldenStaff }
}
