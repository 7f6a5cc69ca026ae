using System.Collections.Generic;

/// <summary>
/// What the client knows of the player's union: the union itself, the manors' fights it takes
/// part in, and the blessings (union buffs) active for the player.
/// </summary>
public class UnionManager : TSingleton<UnionManager>
{
	/// <summary>The blessings active for the player, by type, from the server's list of them
	/// (GCBuffInfoOfUnionInPlayerRes).</summary>
	private readonly Dictionary<EBuffTypeInUnion, UnionBlessingConfig> m_ActiveBlessings = new Dictionary<EBuffTypeInUnion, UnionBlessingConfig>();

	/// <summary>The config of the blessing of that type if it is active for the player, else null.</summary>
	public UnionBlessingConfig GetUnionBuffCfgActive(EBuffTypeInUnion type)
	{
		UnionBlessingConfig cfg;
		return m_ActiveBlessings.TryGetValue(type, out cfg) ? cfg : null;
	}

	/// <summary>The badge text of the blessing of that type: its effect while active, else empty.</summary>
	public string GetUnionBuffEffectStr(EBuffTypeInUnion type)
	{
		UnionBlessingConfig cfg = GetUnionBuffCfgActive(type);
		return cfg == null ? string.Empty : cfg.Effect;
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

	/// <summary>The most members a union takes, and the donations a member may make a day.</summary>
	public const int MAX_MEMBERS = 30;
	public const int DONATE_TIMES_A_DAY = 3;

	/// <summary>The player's place in his union, the union's money and his contribution, as the
	/// server's last answer about his union gave them.</summary>
	public UnionMemberData.Union_Job MyJob = UnionMemberData.Union_Job.MEMBER;
	public int UnionMoney;
	public int MyContribution;
	public int MyDonateTimes;
	public int MemberCount;
	public ulong OwnerUID;
	/// <summary>The union last found by its id (the one an application goes to).</summary>
	public MobileUnionSimpleInfo FoundUnion;

	private UnionDonateConfig[] m_DonateConfigs;
	private UnionBossUI[] m_BossConfigs;
	private Dictionary<int, UnionBlessingConfig> m_BlessingConfigs;

	/// <summary>The donation tiers, Config/unionDonate, by EUnionDonateType.</summary>
	public UnionDonateConfig[] GetDonateConfigs()
	{
		if (m_DonateConfigs == null)
		{
			List<UnionDonateConfig> list = new List<UnionDonateConfig>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("unionDonate", true))
				list.Add(new UnionDonateConfig { Type = (EUnionDonateType)int.Parse(row["type"]), Cost = int.Parse(row["cost"]), UnionMoney = int.Parse(row["union_money"]), Contribution = int.Parse(row["contribution"]) });
			m_DonateConfigs = list.ToArray();
		}
		return m_DonateConfigs;
	}

	/// <summary>The union bosses in the order they are beaten, Config/unionBoss: new rows each call,
	/// all locked.</summary>
	public UnionBossUI[] GetBossConfigs()
	{
		if (m_BossConfigs == null)
		{
			List<UnionBossUI> list = new List<UnionBossUI>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("unionBoss", true))
				list.Add(new UnionBossUI { id = int.Parse(row["id"]), name = row["name"], model = row["model"], needCost = int.Parse(row["cost"]), bossLevel = int.Parse(row["level"]) });
			m_BossConfigs = list.ToArray();
		}
		UnionBossUI[] bosses = new UnionBossUI[m_BossConfigs.Length];
		for (int i = 0; i < bosses.Length; i++)
		{
			UnionBossUI c = m_BossConfigs[i];
			bosses[i] = new UnionBossUI { id = c.id, name = c.name, model = c.model, needCost = c.needCost, bossLevel = c.bossLevel, m_lock = true };
		}
		return bosses;
	}

	/// <summary>The blessing of that id, Config/unionBlessing, or null.</summary>
	public UnionBlessingConfig GetBlessingConfig(int id)
	{
		if (m_BlessingConfigs == null)
		{
			m_BlessingConfigs = new Dictionary<int, UnionBlessingConfig>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("unionBlessing", true))
			{
				UnionBlessingConfig cfg = new UnionBlessingConfig { ID = int.Parse(row["id"]), Type = (EBuffTypeInUnion)int.Parse(row["type"]), RelevanceBUFF_ID = int.Parse(row["buff"]), Effect = row["effect"], Cost = int.Parse(row["cost"]) };
				m_BlessingConfigs[cfg.ID] = cfg;
			}
		}
		UnionBlessingConfig config;
		return m_BlessingConfigs.TryGetValue(id, out config) ? config : null;
	}

	/// <summary>The blessings active for the player are those of the server's list, and no others.</summary>
	public void SetActiveBlessings(BuffInfoOfUnionInPlayer[] list)
	{
		m_ActiveBlessings.Clear();
		foreach (BuffInfoOfUnionInPlayer b in list)
		{
			UnionBlessingConfig cfg = b.buffID == 0 ? null : GetBlessingConfig(b.buffID);
			if (cfg != null)
				m_ActiveBlessings[cfg.Type] = cfg;
		}
	}
}
