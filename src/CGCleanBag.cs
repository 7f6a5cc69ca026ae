/*
 * Builds and parses a TCP message with command 606 that carries 15 item records, two grid
 * positions and a bag type, all through one MsgHead. GetBytes writes itemList, gridStartPosition,
 * listEndPosition and bagType after the head, and FromByteArray reads them back in that same
 * order. The write order, the read order and the length sum in GetMsgLen must change together.
 */
using UnityEngine;
using System;
using System.Security.Cryptography.X509Certificates;



public class CGCleanBag : MsgBase
{
	public const UInt16 wCmd = 606;
	public const bool isTCP = true;
	public MsgHead msgHead = new MsgHead();
	
    /// <summary>
    /// Fixed at 15 slots. The constructor fills every slot, so writing never meets a null element,
    /// and GetMsgLen counts all 15.
    /// </summary>
    public ItemInMsg_CSharp[] itemList = new ItemInMsg_CSharp[15];

	public UInt32 gridStartPosition;
    public UInt32 listEndPosition;
    public Int32 bagType;
	public CGCleanBag()
    {
        for (int i = 0; i < 15; ++i)
        {
            itemList[i] = new ItemInMsg_CSharp();
        }

        this.msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
    {
        // Sums 15 item records, three 4-byte fields and 20 bytes for the head. For example, with
        // 10-byte items this gives 150 + 12 + 20 = 182.
        return (UInt16)((UInt16)(15 * ItemInMsg_CSharp.GetMsgLen()) + 4 + 4 + 4 + 20);
	}
	public override bool IsTcp()
	{
		return true;
	}
	public override Byte[] GetBytes()
	{
        // SetHead runs before any Write and is given the full length from GetMsgLen.
        msgHead.SetHead(GetMsgLen(), wCmd);
        
		msgHead.Write(itemList);
		msgHead.Write(gridStartPosition);
		msgHead.Write(listEndPosition);
		msgHead.Write(bagType);
		return msgHead.innerBuf; 
	}
	public override bool FromByteArray(Byte[] inByteArray, int arrOffset, Int32 inLen)
	{
        msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
        
		msgHead.Read(inByteArray,inLen, ref itemList);
		msgHead.Read(inByteArray,inLen, ref gridStartPosition);
        msgHead.Read(inByteArray, inLen, ref listEndPosition);
		msgHead.Read(inByteArray,inLen, ref bagType);
        return true;
    }
    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
}
