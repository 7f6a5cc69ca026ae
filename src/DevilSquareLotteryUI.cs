/// <summary>
/// Nests the EType enum that SetDevilSquareLotteryChildUI forwards to its handler.
/// </summary>
public class DevilSquareLotteryUI
{
	public enum EType
	{
	}
}
