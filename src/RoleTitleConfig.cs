/// <summary>
/// A role title of the table Config/roleTitle: its id, name and icon.
/// </summary>
public class RoleTitleConfig
{
	public int id;
	public string name;
	public string icon;
}
