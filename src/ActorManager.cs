/// <summary>
/// The actors of the level: the local player, the other players, pets and monsters.
/// </summary>
public class ActorManager : TSingleton<ActorManager>
{

	private readonly System.Collections.Generic.Dictionary<uint, RemotePlayerInfo> m_RemotePlayerInfos = new System.Collections.Generic.Dictionary<uint, RemotePlayerInfo>();
	private readonly System.Collections.Generic.Dictionary<uint, UnityEngine.GameObject> m_RemotePlayers = new System.Collections.Generic.Dictionary<uint, UnityEngine.GameObject>();

	public System.Collections.Generic.IEnumerable<RemotePlayerInfo> RemotePlayerInfos { get { return m_RemotePlayerInfos.Values; } }

	/// <summary>The other player of that id in the scene, or null.</summary>
	public UnityEngine.Transform GetRemotePlayer(uint playerID)
	{
		UnityEngine.GameObject go;
		return m_RemotePlayers.TryGetValue(playerID, out go) && go != null ? go.transform : null;
	}

	/// <summary>Puts another player into the scene, or updates the one there.</summary>
	public UnityEngine.Transform AddRemotePlayer(RemotePlayerInfo info)
	{
		m_RemotePlayerInfos[info.playerID] = info;
		UnityEngine.Transform t = GetRemotePlayer(info.playerID);
		if (t == null)
		{
			t = new UnityEngine.GameObject("Player_" + info.playerID).transform;
			m_RemotePlayers[info.playerID] = t.gameObject;
		}
		return t;
	}

	public void RemoveRemotePlayer(uint playerID)
	{
		UnityEngine.GameObject go;
		if (m_RemotePlayers.TryGetValue(playerID, out go))
			UnityEngine.GameObject.Destroy(go);
		m_RemotePlayers.Remove(playerID);
		m_RemotePlayerInfos.Remove(playerID);
	}
}
