/*
 * Two arrays of five ItemNotiInfo, for basket and floor, with every slot created in the
 * constructor so none is null; GetMsgLen sums both arrays' sizes.
 */
using System;

public class MineOutputStruct
{
	public ItemNotiInfo[] awardItemListInBasket = new ItemNotiInfo[5];
	public ItemNotiInfo[] awardItemListOnFloor = new ItemNotiInfo[5];

	public MineOutputStruct()
	{
		for (int i = 0; i < 5; i++)
		{
			awardItemListInBasket[i] = new ItemNotiInfo();
			awardItemListOnFloor[i] = new ItemNotiInfo();
		}
	}

	public static ushort GetMsgLen()
	{
		// 5 * 6 + 5 * 6 = 60.
		return (ushort)(5 * ItemNotiInfo.GetMsgLen() + 5 * ItemNotiInfo.GetMsgLen());
	}
}
