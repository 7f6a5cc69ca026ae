/*
 * Mail attachment holding currencies, three pet-soul counts and five item slots; GetMsgLen counts
 * the arrays at full size, so they must stay 3 and 5 long.
 */
using System;

public class MuxMailAttachmentBlob_CSharp
{
	public UInt32 gold;
	public UInt32 redCrystal;
	public UInt32 blueCrystal;
	public UInt32 seen;
	public UInt32 honour;
	public UInt32 exp;
	public UInt32 medal;
	public UInt32 unionContribution;
	public UInt32 constellationFragment;
	public UInt32[] petSoul = new UInt32[3];
	public ItemInMsg_CSharp[] arrItem = new ItemInMsg_CSharp[5];
	public UInt32 sacredSeal;

	public MuxMailAttachmentBlob_CSharp()
	{
		// Fills every item slot, so no entry of arrItem is null.
		for (int i = 0; i < 5; i++)
		{
			arrItem[i] = new ItemInMsg_CSharp();
		}
	}

	public static ushort GetMsgLen()
	{
		// 9 * 4 + 3 * 4 (petSoul) + 5 items + 4 (sacredSeal) = 52 + 5 items.
		return (ushort)(52 + 5 * ItemInMsg_CSharp.GetMsgLen());
	}
}
