using UnityEngine;

/// <summary>
/// The screens' way to the server: each member builds and sends the request its name says.
/// </summary>
public class GUIGlobalEventHandler
{
	private static GUIGlobalEventHandler ms_Instance;

	public static GUIGlobalEventHandler Instance()
	{
		if (ms_Instance == null)
			ms_Instance = new GUIGlobalEventHandler();
		return ms_Instance;
	}

	/// <summary>Keeps the account, connects to the server the settings name (Config/server, or
	/// the saved server_port) and sends the login.</summary>
	public bool LoginAccount(string name, string pwd)
	{
		PlayerPrefs.SetString(E_LOCAL_DATA.account.ToString(), name);
		PlayerPrefs.SetString(E_LOCAL_DATA.password.ToString(), pwd);
		SingleContent server = CSVHelper.ReadConfigFromCSV("server", true)[0];
		int port = PlayerPrefs.GetInt(E_LOCAL_DATA.server_port.ToString(), int.Parse(server["port"]));
		Network net = GameDirector.Instance().Net;
		if (!net.Connect(server["ip"], port))
			return false;
		return net.StartLoginProcedure(name, pwd, EPlatformType.E_PT_NULL, string.Empty, string.Empty);
	}
}
