/// <summary>
/// Dragon soul grades numbered 0 to 4; Unkown and Low both equal 0.
/// </summary>
public enum E_DragonSoulType
{
	Unkown = 0,
	Low = 0,
	Middle = 1,
	High = 2,
	RedAndBlueCrystal = 3,
	BlueCrystal = 4,
}
