using UnityEngine;

/// <summary>
/// The screens' way to the server: each member builds and sends the request its name says. Its
/// parts beside this file hold the members of each area of the game.
/// </summary>
public partial class GUIGlobalEventHandler
{
	private static GUIGlobalEventHandler ms_Instance;

	/// <summary>The servers of the settings file Config/server, and the one the user picked.</summary>
	private SingleContent[] m_ServerRows;
	private int m_ServerIndex;

	/// <summary>The account an account change asked for, and whether to log in with it once made.</summary>
	private string m_AlterName;
	private string m_AlterPwd;
	private bool m_LoginAfterAlter;

	public static GUIGlobalEventHandler Instance()
	{
		if (ms_Instance == null)
			ms_Instance = new GUIGlobalEventHandler();
		return ms_Instance;
	}

	private GUIGlobalEventHandler()
	{
		GUIGlobalEvent.Instance().OnSelectServer += OnSelectServer;
	}

	/// <summary>Hands the servers of Config/server to the login screen: their names, their states
	/// (ServerStatusData; a server shut down by hand is under maintenance) and the saved pick,
	/// else the last, newest server.</summary>
	public void RefreshServerList()
	{
		m_ServerRows = CSVHelper.ReadConfigFromCSV("server", true);
		string[] names = new string[m_ServerRows.Length];
		bool[] maintain = new bool[m_ServerRows.Length];
		for (int i = 0; i < m_ServerRows.Length; i++)
		{
			ServerStatusData status = new ServerStatusData();
			status.server_id.server_type = int.Parse(m_ServerRows[i]["server_type"]);
			status.server_id.server_index = int.Parse(m_ServerRows[i]["server_index"]);
			status.server_status = int.Parse(m_ServerRows[i]["server_status"]);
			names[i] = m_ServerRows[i]["name"];
			maintain[i] = status.server_status == (int)EServerStatus.ESS_MANUAL_SHUTDOWNING;
		}
		int select = PlayerPrefs.GetInt(E_LOCAL_DATA.server_idx.ToString(), m_ServerRows.Length - 1);
		GUIGlobalEvent.Instance().RefreshServerList(names, new string[names.Length], maintain, select < m_ServerRows.Length ? select : m_ServerRows.Length - 1);
	}

	void OnSelectServer(int index)
	{
		m_ServerIndex = index;
		PlayerPrefs.SetInt(E_LOCAL_DATA.server_idx.ToString(), index);
	}

	/// <summary>Connects to the picked server (its port may be overridden by the saved
	/// server_port), unless already connected.</summary>
	bool Connect()
	{
		if (MComm.CommIns.IsConnected)
			return true;
		if (m_ServerRows == null)
			m_ServerRows = CSVHelper.ReadConfigFromCSV("server", true);
		SingleContent server = m_ServerRows[m_ServerIndex < m_ServerRows.Length ? m_ServerIndex : 0];
		int port = PlayerPrefs.GetInt(E_LOCAL_DATA.server_port.ToString(), int.Parse(server["port"]));
		return GameDirector.Instance().Net.Connect(server["ip"], port);
	}

	/// <summary>Keeps the account, connects and sends the login.</summary>
	public bool LoginAccount(string name, string pwd)
	{
		PlayerPrefs.SetString(E_LOCAL_DATA.account.ToString(), name);
		PlayerPrefs.SetString(E_LOCAL_DATA.password.ToString(), pwd);
		if (!Connect())
			return false;
		return GameDirector.Instance().Net.StartLoginProcedure(name, pwd, EPlatformType.E_PT_NULL, string.Empty, string.Empty);
	}

	/// <summary>The account form's start button: logs in with the account entered.</summary>
	public bool StartBtnOnClick(string name, string pwd)
	{
		return LoginAccount(name, pwd);
	}

	/// <summary>Registers the account entered; the server's answer logs in with it.</summary>
	public void RegistAccount(string name, string pwd)
	{
		SendRegister(AccountRegisterType.EAGT_MOBILE, name, pwd);
	}

	/// <summary>The login screen's ways in: the account form, a new account the server proposes
	/// (shown in the register form), or the guest account, registered the first time.</summary>
	public void RegisterAccountRet(LOGINUISTATE state)
	{
		if (state == LOGINUISTATE.LOGIN)
			ShowInputUI();
		else if (state == LOGINUISTATE.REGISTER)
			SendRegister(AccountRegisterType.EAGT_QUICK, string.Empty, string.Empty);
		else if (PlayerPrefs.HasKey(E_LOCAL_DATA.guest_account.ToString()))
			LoginAccount(PlayerPrefs.GetString(E_LOCAL_DATA.guest_account.ToString()), PlayerPrefs.GetString(E_LOCAL_DATA.guest_password.ToString()));
		else
			SendRegister(AccountRegisterType.EAGT_GUEST, string.Empty, string.Empty);
	}

	void SendRegister(AccountRegisterType type, string name, string pwd)
	{
		if (!Connect())
			return;
		CGMobileRegisterAccountReq req = new CGMobileRegisterAccountReq();
		req.reg_type = (int)type;
		req.name = name;
		req.password = pwd;
		NetworkProxy.SendMsg(req, false, false);
	}

	/// <summary>The server's answer to a registration: a guest account is kept and logs in, a
	/// proposed one is shown in the register form, one the user chose logs in.</summary>
	public void OnRegisterAccountRst(GCMobileRegisterAccountRst rst)
	{
		if (rst.errNO != 0)
		{
			Helper.showOpMsgWithOK(rst.errNO);
		}
		else if (rst.reg_type == (int)AccountRegisterType.EAGT_QUICK)
		{
			GUIGlobalEvent.Instance().ShowRegisterUI(rst.name, rst.password);
		}
		else
		{
			if (rst.reg_type == (int)AccountRegisterType.EAGT_GUEST)
			{
				PlayerPrefs.SetString(E_LOCAL_DATA.guest_account.ToString(), rst.name);
				PlayerPrefs.SetString(E_LOCAL_DATA.guest_password.ToString(), rst.password);
			}
			LoginAccount(rst.name, rst.password);
		}
	}

	/// <summary>Asks the server to change the account (old name and password) to the new name and
	/// password; bLogin logs in with the new account once it is made.</summary>
	public void AlterAccountRet(bool bLogin, string oldUser, string oldPwd, string newUser, string newPwd)
	{
		if (!Connect())
			return;
		m_AlterName = newUser;
		m_AlterPwd = newPwd;
		m_LoginAfterAlter = bLogin;
		CGMobileAlterAccountReq req = new CGMobileAlterAccountReq();
		req.old_name = oldUser;
		MsgHead.hash_passwd(oldUser, oldPwd, ref req.old_password);
		req.new_name = newUser;
		MsgHead.hash_passwd(newUser, newPwd, ref req.new_password);
		NetworkProxy.SendMsg(req, false, false);
	}

	public void OnAlterAccountRst(int result)
	{
		if (result != (int)AlterAccountRst.AlterAccount_Succeed)
		{
			GUIGlobalEvent.Instance().AlterAccountFailure();
			Helper.showOpMsgWithOK(result);
		}
		else if (m_LoginAfterAlter)
		{
			LoginAccount(m_AlterName, m_AlterPwd);
		}
	}

	/// <summary>Opens the account form with the saved account and the picked server.</summary>
	public void ShowInputUI()
	{
		GUIHelper.ShowActive(ComponentSingleton<LoginUI>.Ins.m_UIAccessor.InputUI.transform, true);
		string url = m_ServerRows == null ? string.Empty : m_ServerRows[m_ServerIndex]["ip"];
		GUIGlobalEvent.Instance().SetInputData(PlayerPrefs.GetString(E_LOCAL_DATA.account.ToString()), PlayerPrefs.GetString(E_LOCAL_DATA.password.ToString()), url);
	}

	/// <summary>Sends the active code entered, for the server to verify.</summary>
	public void VerifyBtOnClick(string code)
	{
		if (!Connect())
			return;
		CGMobileVerifyActiveCodeReq req = new CGMobileVerifyActiveCodeReq();
		req.active_code = code;
		NetworkProxy.SendMsg(req, false, false);
	}
}
