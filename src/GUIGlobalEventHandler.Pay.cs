/// <summary>
/// The GF365 event token: the screen's way to the server's query and save.
/// </summary>
public partial class GUIGlobalEventHandler
{
	/// <summary>Asks the server for the event token it keeps for the role.</summary>
	public void QueryEvtToken(string evtToken)
	{
		CGHG365QueryEvtTokenReq req = new CGHG365QueryEvtTokenReq();
		req.evtToken = evtToken;
		NetworkProxy.SendMsg(req, false);
	}

	/// <summary>Has the server keep the role's event token.</summary>
	public void SaveEvtToken(string evtToken)
	{
		CGHG365SaveEvtTokenReq req = new CGHG365SaveEvtTokenReq();
		req.evtToken = evtToken;
		NetworkProxy.SendMsg(req, false);
	}

	/// <summary>The server's token opens the GF365 screen with it; when the event holds no token
	/// for the role, the screen gets "AllNotHaveToken". Other codes are refusals: only logged.</summary>
	public void QueryEvtTokenRst(int errorCode, string evtToken)
	{
		switch ((EHG365EvtTokenErrorCode)errorCode)
		{
			case EHG365EvtTokenErrorCode.EHG365EvtTokenErrorCode_Success_NoExist:
				evtToken = "AllNotHaveToken";
				break;
			case EHG365EvtTokenErrorCode.EHG365EvtTokenErrorCode_Success_CurRole:
			case EHG365EvtTokenErrorCode.EHG365EvtTokenErrorCode_Success_NotCurRole:
				break;
			default:
				Logger.Log("QueryEvtTokenRst: " + (EHG365EvtTokenErrorCode)errorCode);
				return;
		}
		ComponentSingleton<GF365UI>.Ins.Show();
		ComponentSingleton<GF365UI>.Ins.SetUI(evtToken);
	}
}
