using System.Collections.Generic;

/// <summary>
/// What the client knows of the player's union: the union itself, the manors' fights it takes
/// part in, and the blessings (union buffs) active for the player.
/// </summary>
public class UnionManager : TSingleton<UnionManager>
{
	/// <summary>The blessings active for the player, by type. The server's list of them
	/// (GCBuffInfoOfUnionInPlayerRes) carries no fields yet, so none is filled in.</summary>
	private readonly Dictionary<EBuffTypeInUnion, UnionBlessingConfig> m_ActiveBlessings = new Dictionary<EBuffTypeInUnion, UnionBlessingConfig>();

	/// <summary>The config of the blessing of that type if it is active for the player, else null.</summary>
	public UnionBlessingConfig GetUnionBuffCfgActive(EBuffTypeInUnion type)
	{
		UnionBlessingConfig cfg;
		return m_ActiveBlessings.TryGetValue(type, out cfg) ? cfg : null;
	}

	/// <summary>The badge text of the blessing of that type: its buff while active, else empty.</summary>
	public string GetUnionBuffEffectStr(EBuffTypeInUnion type)
	{
		UnionBlessingConfig cfg = GetUnionBuffCfgActive(type);
		return cfg == null ? string.Empty : cfg.RelevanceBUFF_ID.ToString();
	}

	/// <summary>The player's union (unionID 0 while he has none).</summary>
	public MobileUnionSimpleInfo SelfUnion = new MobileUnionSimpleInfo();

	/// <summary>The manors and their fights, as the server's last list of them gave them.</summary>
	public readonly List<MobileUnionSingleManorInfo> Manors = new List<MobileUnionSingleManorInfo>();

	/// <summary>The name of a union that holds or fights for a manor, or empty.</summary>
	public string GetUnionName(uint unionID)
	{
		foreach (MobileUnionSingleManorInfo m in Manors)
		{
			if (m.firstUnionID == unionID)
				return m.firstUnionName;
			if (m.secondUnionID == unionID)
				return m.secondUnionName;
		}
		return unionID == SelfUnion.unionID ? SelfUnion.unionName : string.Empty;
	}
}
