using UnityEngine;

/// <summary>
/// A timer that runs down from the seconds SetTimer gives, on the game clock.
/// </summary>
public class CountDown : ActionBase
{
	private float m_endTime;

	public void SetTimer(int seconds)
	{
		m_endTime = Time.time + seconds;
	}

	/// <summary>Whole seconds left, 0 once run down.</summary>
	public int LeftTime
	{
		get { return IsEnd ? 0 : (int)System.Math.Ceiling(m_endTime - Time.time); }
	}

	public bool IsEnd
	{
		get { return Time.time >= m_endTime; }
	}
}
