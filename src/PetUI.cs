public class PetUI
{
	public enum EButtonType
	{
		Main,
	}

	/// <summary>The sprite of the fragment's number: a soul type's sprite with the fragment's index.</summary>
	public static string GetNumSpriteName(E_DragonSoulType type, int index)
	{
		return type + "_" + index;
	}
}
