/// <summary>
/// Asset load categories numbered 0 to 4, with UNKNOW set to -1.
/// </summary>
public enum E_LOADASSET_TYPE
{
	UNKNOW = -1,
	AVATAR = 0,
	SCENE = 1,
	MONSTER = 2,
	DESIGNWORKS = 3,
	REACTABLES = 4,
}
