using UnityEngine;

/// <summary>The bridge to the platform SDK; GameStarter puts it on the SDK object.</summary>
public class ThailandSDKManager : MonoBehaviour
{
	public static ThailandSDKManager instance;

	void Awake() { instance = this; }

	void OnDestroy() { if (instance == this) instance = null; }

	/// <summary>The account message of the account the user entered (kept by the login screen),
	/// with its hashed password and this device.</summary>
	public CGAccountNamePassword getAccoutMsg()
	{
		string name = PlayerPrefs.GetString(E_LOCAL_DATA.account.ToString());
		string hashed = string.Empty;
		MsgHead.hash_passwd(name, PlayerPrefs.GetString(E_LOCAL_DATA.password.ToString()), ref hashed);
		CGAccountNamePassword msg = new CGAccountNamePassword();
		msg.name = name;
		msg.password = hashed;
		msg.model = SystemInfo.deviceModel;
		msg.diveceID = SystemInfo.deviceUniqueIdentifier;
		msg.clientVersion = Application.version;
		return msg;
	}
}
