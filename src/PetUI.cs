public class PetUI
{
	public enum EButtonType
	{
	}
}
