public partial class GUIGlobalEventHandler
{
	/// <summary>Asks whether the Sacred Ruins are open; GC_CROSS_BATTLE_STATUS_NTF answers.</summary>
	public void RequestSacredRuinsGetOpenStatus()
	{
		NetworkProxy.SendMsg(new CGCrossBattleStatusReq(), false);
	}

	/// <summary>Queues for a Sacred Ruins battle; GC_MOBILE_COPY_TEAM_RST answers.</summary>
	public void RequestSacredRuinsMecth()
	{
		SendSacredRuinsTeamReq(ECopyTeamReqType.ECopyTeamAskForTeam);
	}

	/// <summary>Leaves the Sacred Ruins queue.</summary>
	public void RequestSacredRuinsCancelMecth()
	{
		SendSacredRuinsTeamReq(ECopyTeamReqType.ECopyTeamCancelAskForTeam);
	}

	void SendSacredRuinsTeamReq(ECopyTeamReqType type)
	{
		CGMobileCopyTeamReq req = new CGMobileCopyTeamReq();
		req.reqType = (int)type;
		req.copyTypeID = (uint)ELevelType.SacredRuins;
		NetworkProxy.SendMsg(req, false);
	}

	/// <summary>The answer to a Sacred Ruins team request: queued shows the match view, left or
	/// entered the battle goes back to the entrance; a refusal leaves the screen as it is.</summary>
	public void OnSacredRuinsTeamRst(GCMobileCopyTeamRst rst)
	{
		if (rst.rstType == (int)ECopyTeamRstType.ECopyTeamTeamQueuing)
			GUIGlobalEvent.Instance().HandleOnSacredRuinsMatchResult(true);
		else if (rst.rstType == (int)ECopyTeamRstType.ECopyTeamTeamQuitSuc || rst.rstType == (int)ECopyTeamRstType.ECopyTeamTeamEnterSuc)
			GUIGlobalEvent.Instance().HandleOnSacredRuinsMatchResult(false);
		else
			Logger.LogWarning("Sacred Ruins team request refused: " + rst.rstType);
	}
}
