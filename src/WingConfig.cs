/// <summary>
/// Holds a wing config's level; WingInfo keeps one as cfg.
/// </summary>
public class WingConfig
{
	public int level;
}
