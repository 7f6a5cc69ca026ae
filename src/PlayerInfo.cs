public class PlayerInfo
{
	public int Level;
}
