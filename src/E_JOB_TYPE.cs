/// <summary>
/// NOTLIMIT is -1 and means any job; the real jobs are 0 to 3.
/// </summary>
public enum E_JOB_TYPE
{
	NOTLIMIT = -1,
	WARRIOR,	//战士
	MAGICIAN,	//法师
	ARCHER,	//射手
	CIKE,	//刺客
};
