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

	public void AddPet(Pet pet)
	{
		Add(pet);
	}

	public void RemoveRemotePlayer(uint id)
	{
		RemotePlayer player;
		if (!RemotePlayers.TryGetValue(id, out player))
			return;
		RemotePlayers.Remove(id);
		Actors.Remove(player);
		UnityEngine.Object.Destroy(player.gameObject);
	}

	/// <summary>Forgets every actor, as the level ends.</summary>
	public void Clear()
	{
		Actors.Clear();
		LocalPlayer = null;
		RemotePlayers.Clear();
	}
}
