using UnityEngine;

/// <summary>
/// The player's own role in the level, the actor the user plays. His hits are reported to the
/// server; his normal attacks in a row, each within COMBO_TIME of the last, are his combo, whose
/// step (1 for the first hit) is "lianzhao" on his blackboard.
/// </summary>
public class LocalPlayer : Actor
{
	/// <summary>Seconds after a hit within which the next one goes on the combo.</summary>
	public const float COMBO_TIME = 1f;

	/// <summary>The camera looks from the other side, for the player entering at the far end.</summary>
	public bool InvertCamera;
	public BlackBoard m_BlackBoard = new BlackBoard();
	/// <summary>Whether the newbie combo lesson runs.</summary>
	public bool isSkillNewbie;

	private float m_fLastHitTime;

	protected override void OnHit(Actor target, int leftHp)
	{
		bool inRow = m_BlackBoard.HaveIntValue("lianzhao") && Time.time - m_fLastHitTime <= COMBO_TIME;
		m_BlackBoard.SetIntValue("lianzhao", inRow ? m_BlackBoard.GetIntValue("lianzhao") + 1 : 1);
		m_fLastHitTime = Time.time;
		GUIGlobalEvent.Instance().UpdateSkillNewbieUI();

		CGMobileHurtInfo msg = new CGMobileHurtInfo();
		msg.attackerID = ID;
		msg.hurtInfo.defenderID = target.ID;
		msg.hurtInfo.damage = (uint)Attack;
		msg.hurtInfo.leftHp = (uint)leftHp;
		NetworkProxy.SendMsg(msg, false);
	}
}
