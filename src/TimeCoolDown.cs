using System;
using UnityEngine;

/// <summary>
/// A countdown shown on a label.
/// </summary>
public class TimeCoolDown : MonoBehaviour
{
	/// <summary>How the label shows the time left: whole seconds, or minutes and seconds ("mm:ss").</summary>
	public enum TimeType
	{
		Seconds,
		FormatCountDown,
	}

	public TimeType mTimeType = TimeType.Seconds;
	/// <summary>Called each frame while counting.</summary>
	public Action OnUpdate;
	/// <summary>Called each frame while counting with the seconds left.</summary>
	public Action<float> OnUpdateTime;
	/// <summary>Called once when the time has run out.</summary>
	public Action OnFinish;

	private UILabel mLabel;
	private float mLeftTime;

	/// <summary>The time left.</summary>
	public TimeSpan CountTimeSpan { get { return TimeSpan.FromSeconds(mLeftTime); } }

	/// <summary>Starts counting seconds down on the label (again, if it already counts), with no
	/// callbacks of an earlier count.</summary>
	public static TimeCoolDown Begin(UILabel label, uint seconds)
	{
		TimeCoolDown tcd = label.GetComponent<TimeCoolDown>() ?? label.gameObject.AddComponent<TimeCoolDown>();
		tcd.mLabel = label;
		tcd.mLeftTime = seconds;
		tcd.mTimeType = TimeType.Seconds;
		tcd.OnUpdate = null;
		tcd.OnUpdateTime = null;
		tcd.OnFinish = null;
		tcd.enabled = true;
		tcd.ShowTime();
		return tcd;
	}

	void Update()
	{
		mLeftTime = Math.Max(0f, mLeftTime - Time.deltaTime);
		ShowTime();
		if (OnUpdate != null)
			OnUpdate();
		if (OnUpdateTime != null)
			OnUpdateTime(mLeftTime);
		if (mLeftTime <= 0f)
		{
			enabled = false;
			if (OnFinish != null)
				OnFinish();
		}
	}

	void ShowTime()
	{
		int seconds = (int)Math.Ceiling(mLeftTime);
		mLabel.text = mTimeType == TimeType.FormatCountDown ? string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60) : seconds.ToString();
	}
}
