/// <summary>
/// None is 0 and means the region is ignored.
/// </summary>
public enum E_Chat_Region
{
	None = 0,	//忽略
	City,		//诺拉城
	Manor_Fight,	//神殿-征期中
	Manor_Wait,	//神殿-备战中
	
}
