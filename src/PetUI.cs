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
	/// <summary>The sprite of a soul fragment of that kind.</summary>
	public static string GetSoulChipSprite(E_DragonSoulType type)
	{
		switch (type)
		{
			case E_DragonSoulType.Middle: return "soul_chip_middle";
			case E_DragonSoulType.High: return "soul_chip_high";
			default: return "soul_chip_low";
		}
	}
}
