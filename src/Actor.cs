using UnityEngine;

/// <summary>
/// A fighter of the level: a player, a pet or a monster, with its combat data. Its first frame
/// tells the level's policy it is ready; when its HP runs out the level hears of its death. An
/// actor on auto-fight (its AutoFightType, or a monster, a pet or an AI-controlled player) attacks
/// the nearest living enemy by itself while not paused.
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
	/// <summary>What a hit of the actor takes from the enemy's HP.</summary>
	public int Attack;

	/// <summary>Seconds from a normal attack until the next is ready.</summary>
	public const float ATTACK_CD = 0.5f;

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
		if (AutoFightType != E_AutoBattle_Type.Inacitve || PlayerType == EPlayerType.AIRemote || ActorType != EActorType.Player)
			NormalAttack();
	}

	/// <summary>Hits the nearest living enemy once the normal attack is ready. Another real
	/// player's HP is his own client's: the server tells what the hit left.</summary>
	public void NormalAttack()
	{
		if (m_bInputPaused || !IsAlive || !ActorData.CanNormalAttack || ActorData.SkillCD[0] > 0f)
			return;
		Actor target = null;
		float nearest = float.MaxValue;
		foreach (Actor other in ActorManager.Instance().Actors)
		{
			if (other == null || !other.IsAlive || other.ActorData.TeamID == ActorData.TeamID)
				continue;
			Vector3 d = other.Position - Position;
			if (d.x * d.x + d.y * d.y + d.z * d.z < nearest)
			{
				nearest = d.x * d.x + d.y * d.y + d.z * d.z;
				target = other;
			}
		}
		if (target == null)
			return;
		ActorData.SkillCD[0] = ATTACK_CD;
		int leftHp = Mathf.Max(target.ActorData.HP - Attack, 0);
		if (target.PlayerType != EPlayerType.Remote || target.ActorType != EActorType.Player)
			target.ActorData.HP = leftHp;
		OnHit(target, leftHp);
	}

	protected virtual void OnHit(Actor target, int leftHp) { }
}
