using System.Collections.Generic;

/// <summary>
/// The actors of the level: the local player, the other players, pets and monsters.
/// </summary>
public class ActorManager : TSingleton<ActorManager>
{
	/// <summary>The actor the user plays, while a level holds one.</summary>
	public LocalPlayer LocalPlayer;
	public List<Actor> Actors = new List<Actor>();
	public Dictionary<uint, RemotePlayer> RemotePlayers = new Dictionary<uint, RemotePlayer>();

	public void Add(Actor actor)
	{
		Actors.Add(actor);
		if (actor is LocalPlayer)
			LocalPlayer = (LocalPlayer)actor;
		else if (actor is RemotePlayer)
			RemotePlayers[actor.ID] = (RemotePlayer)actor;
	}

	/// <summary>The level's actor of that id, or null.</summary>
	public Actor Find(uint id)
	{
		return Actors.Find(a => a != null && a.ID == id);
	}

	public void AddPet(Pet pet)
	{
		Add(pet);
	}

	/// <summary>The other player leaves: his actor and his object in the scene go.</summary>
	public void RemoveRemotePlayer(uint id)
	{
		RemotePlayer player;
		if (RemotePlayers.TryGetValue(id, out player))
		{
			RemotePlayers.Remove(id);
			Actors.Remove(player);
			UnityEngine.Object.Destroy(player.gameObject);
		}
		UnityEngine.GameObject go;
		if (m_RemotePlayers.TryGetValue(id, out go))
			UnityEngine.GameObject.Destroy(go);
		m_RemotePlayers.Remove(id);
		m_RemotePlayerInfos.Remove(id);
	}

	/// <summary>Forgets every actor, as the level ends: the other players go as each would leave.</summary>
	public void Clear()
	{
		foreach (uint id in new List<uint>(m_RemotePlayers.Keys))
			RemoveRemotePlayer(id);
		Actors.Clear();
		LocalPlayer = null;
		RemotePlayers.Clear();
	}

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
}
