public class MainUI
{
	public enum E_QUICK_ENTER_TYPE
	{
	}
}
