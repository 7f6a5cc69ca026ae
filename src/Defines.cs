/// <summary>
/// Switches of the client.
/// </summary>
public static class Defines
{
	/// <summary>Whether the battle HUD's press feedback is on.</summary>
	public static bool ACTIVE_BATTLE_HUD = true;

	/// <summary>Whether the admin console is shown; the login screen's hidden button turns it on.</summary>
	public static bool CHEAT_SHOW = false;
}
