using UnityEngine;

public partial class GUIGlobalEventHandler
{
	/// <summary>Another player comes into the scene: the billboard menu opens with the first one,
	/// and each gets a name plate.</summary>
	public void ShowRemotePlayer(RemotePlayerInfo info)
	{
		Transform t = ActorManager.Instance().AddRemotePlayer(info);
		if (!ComponentSingleton<NPCBillboardUI>.Ins.IsShow)
			ComponentSingleton<NPCBillboardUI>.Ins.Show();
		else
			AddPlayerBillboard(info, t);
	}

	/// <summary>The billboard menu has opened: the players already in the scene get their plates.</summary>
	public void OpenNPCBillboardUI()
	{
		foreach (RemotePlayerInfo info in ActorManager.Instance().RemotePlayerInfos)
		{
			Transform t = ActorManager.Instance().GetRemotePlayer(info.playerID);
			if (t != null)
				AddPlayerBillboard(info, t);
		}
	}

	/// <summary>The player's plate shows the name and title, tagged with the player's side in a
	/// cross battle (ECrossBattleGroupType_MAX outside one).</summary>
	void AddPlayerBillboard(RemotePlayerInfo info, Transform t)
	{
		GUIGlobalEvent.Instance().AddPlayerBillboard(null, t, null, info.playerRoleName, null, info.titleID);
		if (GUIGlobalEvent.Instance().AddSacredRuinsPlayerTagDelegate != null)
			GUIGlobalEvent.Instance().AddSacredRuinsPlayerTagDelegate(t, (ECrossBattleGroupType)info.crossBattleGroupType);
	}
}
