/// <summary>
/// Thin wrapper over MComm.CommIns that connects, starts login, sends messages and pumps network
/// updates. Connect stores its result in m_bIsConnected. Update checks that flag, so NetUpdate runs
/// only after a successful Connect.
/// </summary>
public class Network {
	private bool m_bIsConnected;

	public Network() {
	}

	public bool Connect(string strIP, int iPort) {
		// Passes null as the third argument; if InitComm returns false, the flag stays false and
		// Update does nothing.
		m_bIsConnected = MComm.CommIns.InitComm(strIP, iPort, null);
		return m_bIsConnected;
	}

	public bool StartLoginProcedure(string userName, string userPassword, EPlatformType platform, string token) {
		// Null or empty credentials become string.Empty before they reach the login call.
		userName = MakeNotNull(userName);
		userPassword = MakeNotNull(userPassword);
		token = MakeNotNull(token);

		return MComm.CommIns.StartLoginProcedure(userName, userPassword, platform, token);
	}
	public bool StartLoginProcedure(string userName, string userPassword, EPlatformType platform, string token, string platformId)
	{
		userName = MakeNotNull(userName);
		userPassword = MakeNotNull(userPassword);
		token = MakeNotNull(token);
		platformId = MakeNotNull(platformId);
		// This overload first sends the account message obtained from ThailandSDKManager and only
		// then starts the login procedure with platformId.
		CGAccountNamePassword c = ThailandSDKManager.instance.getAccoutMsg();
		NetworkProxy.SendMsg(c, false, true);
		return MComm.CommIns.StartLoginProcedure(userName, userPassword, platform, token, platformId);
	}

	/// <summary>
	/// Returns true whatever SendMsg does, so the result says nothing about delivery.
	/// </summary>
	public bool SendMessage(MsgBase msg) {
		MComm.CommIns.SendMsg(msg, false);

		return true;
	}

	public void Update() {
		if (m_bIsConnected) {
			MComm.CommIns.NetUpdate();
		}
	}

	private string MakeNotNull(string cotent)
	{
		// Null and "" both map to string.Empty, so callers never receive null.
		if (string.IsNullOrEmpty(cotent))
		{
			return string.Empty;
		}

		return cotent;
	}
}
