/// <summary>
/// Texts formatted for the player's region.
/// </summary>
public static class LocalizationHelper
{
	/// <summary>A pack's price with its currency, e.g. "USD 5".</summary>
	public static string FormatPayPriceToString(RechargeListItem item)
	{
		return string.Format("{0} {1}", item.unitType, item.needMoney);
	}
}
