using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The screens' and game modes' way to send requests: a request that waits for its reply shows the
/// loading screen until a message arrives; a safe send calls back when its reply doesn't come in
/// time.
/// </summary>
public static class NetworkProxy
{
	public delegate void OnSendMessgeOvertime(uint msgID);

	/// <summary>How long the loading screen waits for a reply at most, in seconds.</summary>
	public const float LOADING_TIME_LIMIT = 10f;

	private static bool ms_bWaitReply;
	private static readonly List<uint> ms_WaitedReplies = new List<uint>();

	public static bool SendMsg(MsgBase msg, bool showLoading, bool isResend = false)
	{
		bool sent = MComm.CommIns.SendMsg(msg, isResend);
		if (sent && showLoading)
		{
			ms_bWaitReply = true;
			ComponentSingleton<UILoadingUI>.Ins.showWithTimelimit(LOADING_TIME_LIMIT);
		}
		return sent;
	}

	/// <summary>Sends the message and waits for the reply rstMsgID; if it hasn't come after
	/// overtime seconds (or the message couldn't go), overtimeCallback hears of it.</summary>
	public static void SafeSendMsg(MsgBase msg, bool showLoading, uint rstMsgID, float overtime, OnSendMessgeOvertime overtimeCallback)
	{
		ms_WaitedReplies.Add(rstMsgID);
		SendMsg(msg, showLoading);
		GameDirector.Instance().StartCoroutine(WaitReply(rstMsgID, overtime, overtimeCallback));
	}

	private static IEnumerator WaitReply(uint rstMsgID, float overtime, OnSendMessgeOvertime overtimeCallback)
	{
		yield return new WaitForSeconds(overtime);
		if (ms_WaitedReplies.Remove(rstMsgID) && overtimeCallback != null)
			overtimeCallback(rstMsgID);
	}

	/// <summary>Every arriving message ends the wait of the loading screen and of a safe send
	/// waiting for it.</summary>
	public static void OnReceiveMsg(ushort msgCmd)
	{
		ms_WaitedReplies.Remove(msgCmd);
		if (ms_bWaitReply)
		{
			ms_bWaitReply = false;
			ComponentSingleton<UILoadingUI>.Ins.ClearEndTime();
		}
	}

	public static void SendLeaveCopyRequest()
	{
		SendMsg(new CGMobileLeaveCopyReq(), true);
	}

	public static void SendGuideFinish(uint guideID)
	{
		CGMobileGuideFinish msg = new CGMobileGuideFinish();
		msg.guideID = guideID;
		SendMsg(msg, false);
	}

	public static void SendPvpSoloFightRst(bool isWin)
	{
		CGPvpSoloFightRst msg = new CGPvpSoloFightRst();
		msg.isWin = isWin;
		SendMsg(msg, true);
	}

	public static void SendPassAbyssLevelReq(uint levelIndex, bool sweep, uint fightNum, bool isSuccess)
	{
		CGPassAbyssLevelReq msg = new CGPassAbyssLevelReq();
		msg.levelIndex = levelIndex;
		msg.sweep = sweep;
		msg.fightNum = fightNum;
		msg.isSuccess = isSuccess;
		SendMsg(msg, true);
	}
}
