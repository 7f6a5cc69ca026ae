using System.Collections.Generic;

/// <summary>
/// 成就: the achievement table Config/achievement, the player's achievements and the progress of
/// their conditions as the server sends them, and the achievement screen.
/// </summary>
public class AchievementManager : TSingleton<AchievementManager>
{
	private Dictionary<int, AchievementConfig> m_Configs;
	private readonly Dictionary<int, int> m_Params = new Dictionary<int, int>();
	private readonly Dictionary<int, AchievementItem> m_Items = new Dictionary<int, AchievementItem>();

	/// <summary>The rows of Config/achievement by id.</summary>
	public Dictionary<int, AchievementConfig> Configs
	{
		get
		{
			if (m_Configs == null)
			{
				m_Configs = new Dictionary<int, AchievementConfig>();
				foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("achievement", true))
				{
					AchievementConfig cfg = new AchievementConfig();
					cfg.id = int.Parse(row["id"]);
					cfg.type = int.Parse(row["type"]);
					cfg.condition = int.Parse(row["condition"]);
					cfg.param1 = int.Parse(row["param1"]);
					cfg.param2 = int.Parse(row["param2"]);
					cfg.param3 = int.Parse(row["param3"]);
					cfg.name = row["name"];
					cfg.reward = int.Parse(row["reward"]);
					cfg.rewardNum = int.Parse(row["rewardNum"]);
					m_Configs[cfg.id] = cfg;
				}
			}
			return m_Configs;
		}
	}

	/// <summary>Opens the achievement screen and asks the server for the progress of the conditions,
	/// then for the achievements; the list's last page fills the screen.</summary>
	public void OnEnter()
	{
		ComponentSingleton<AChievementUI>.Ins.Show();
		NetworkProxy.SendMsg(new CGMobileAchievementParamListReq(), true);
		NetworkProxy.SendMsg(new CGMobileAchievementListReq(), true);
	}

	public void OnExit()
	{
		ComponentSingleton<AChievementUI>.Ins.Hide(true);
	}

	/// <summary>Keeps the progress of each condition of the server's param list.</summary>
	public void SetParams(List<AchievementParamStruct> lstParams)
	{
		m_Params.Clear();
		foreach (AchievementParamStruct p in lstParams)
			m_Params[p.condition] = p.param;
	}

	/// <summary>The player's achievements of the server's list, those the table holds, with their progress.</summary>
	public AchievementItem[] SetAchievements(List<AchievementStruct> lstAchievements)
	{
		m_Items.Clear();
		List<AchievementItem> items = new List<AchievementItem>();
		foreach (AchievementStruct s in lstAchievements)
		{
			AchievementConfig cfg;
			if (!Configs.TryGetValue(s.id, out cfg))
				continue;
			AchievementItem item = new AchievementItem();
			item.id = s.id;
			item.cfg = cfg;
			item.isEstablished = s.isEstablished != 0;
			item.isRewarded = s.isRewarded != 0;
			m_Params.TryGetValue(cfg.condition, out item.current);
			m_Items[item.id] = item;
			items.Add(item);
		}
		return items.ToArray();
	}

	/// <summary>The achievement of that id with its new state, or null for one the list didn't hold.</summary>
	public AchievementItem ChangeAchievement(int id, bool isEstablished, bool isRewarded)
	{
		AchievementItem item;
		if (!m_Items.TryGetValue(id, out item))
			return null;
		item.isEstablished = isEstablished;
		item.isRewarded = isRewarded;
		return item;
	}

	/// <summary>The new progress of a condition: the achievements of that condition that take it.</summary>
	public List<AchievementItem> ChangeParam(int condition, int param)
	{
		m_Params[condition] = param;
		List<AchievementItem> items = new List<AchievementItem>();
		foreach (AchievementItem item in m_Items.Values)
		{
			if (item.cfg.condition == condition)
			{
				item.current = param;
				items.Add(item);
			}
		}
		return items;
	}

	/// <summary>The server's answer to a claim: a claimed reward marks the achievement rewarded, a
	/// refused one shows why. Either way the achievement's row is drawn again.</summary>
	public AchievementItem OnGetReward(int result, int id)
	{
		AchievementItem item;
		if (!m_Items.TryGetValue(id, out item))
			return null;
		if (result == (int)EAchievementReturnCode.Achievement_SUCCESS)
			item.isRewarded = true;
		else
			Helper.showOpMsgWithOK(result);
		return item;
	}
}
