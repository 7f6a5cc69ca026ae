/// <summary>
/// The ways into the game the login screen offers: the account form, a new account the server
/// proposes, or a guest account.
/// </summary>
public enum LOGINUISTATE
{
	LOGIN,
	REGISTER,
	GUEST,
}
