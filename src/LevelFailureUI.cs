public class LevelFailureUI
{
	public enum EType
	{
	}
}
