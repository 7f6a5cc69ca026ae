/// <summary>
/// The player's wing as the client knows it: its config row (its level).
/// </summary>
public class WingInfo
{
	public WingConfig cfg = new WingConfig();
}
