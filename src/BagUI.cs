public class BagUI
{
	public enum E_Tag
	{
	}
	public enum E_type
	{
	}
}
