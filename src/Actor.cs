using UnityEngine;

/// <summary>
/// A fighter of the level: a player, a pet or a monster, with its combat data. Its first frame
/// tells the level's policy it is ready; when its HP runs out the level hears of its death.
/// </summary>
public class Actor : MonoBehaviour
{
	public uint ID;
	public ulong RoleID;
	public EPlayerType PlayerType;
	public EActorType ActorType;
	/// <summary>The actor this one is a clone of, or null.</summary>
	public Actor CloneMaster;
	/// <summary>Whether the actor came to this map through a transfer skill.</summary>
	public bool isBeFromTrans;
	public ActorData ActorData = new ActorData();
	public E_AutoBattle_Type AutoFightType;
	public BuffHandler BuffHandler = new BuffHandler();

	private bool m_bInputPaused;
	private bool m_bDead;

	public bool IsAlive { get { return ActorData.HP > 0; } }

	public bool InputPaused { get { return m_bInputPaused; } }

	public Vector3 Position { get { return transform.position; } }

	public Quaternion Rotation { get { return transform.rotation; } }

	public Transform HeadTransform { get { return transform; } }

	/// <summary>Stops (or lets go) the actor's input and AI; bStopAction also ends what it is doing.</summary>
	public void SetInputPaused(bool bPaused, bool bStopAction = false)
	{
		m_bInputPaused = bPaused;
		if (bStopAction)
			AutoFightType = E_AutoBattle_Type.Inacitve;
	}

	protected virtual void Start()
	{
		if (_Level.Instance() == null)
			return;
		if (ActorType == EActorType.Pet)
			_Level.Instance().Policy.OnPetInited(this);
		else if (ActorType == EActorType.Player)
			_Level.Instance().Policy.OnPlayerInited(this);
	}

	protected virtual void Update()
	{
		ActorData.Update();
		if (!m_bDead && !IsAlive)
		{
			m_bDead = true;
			if (_Level.Instance() != null)
				_Level.Instance().OnActorDead(this);
		}
	}
}
