/*
 * Pairs a card id with a product id string counted as 36 bytes.
 */
using System;

public class RechargeProductInfo
{
	public UInt32 cardID;
	public string productID;

	public static ushort GetMsgLen()
	{
		// 40 = cardID 4 + productID 36.
		return 40;
	}
}
