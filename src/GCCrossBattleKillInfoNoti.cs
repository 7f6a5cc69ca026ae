/*
 * Sends two names and a byte ID as TCP command 3120. Each name is written and read in a fixed
 * 26-byte slot, with roleName first, then roleName2, then infoID.
 */
using System;

public class GCCrossBattleKillInfoNoti : MsgBase
{
	public const ushort wCmd = 3120;
	public const bool isTCP = true;
	public string roleName;
	public string roleName2;
	public byte infoID;
	public MsgHead msgHead = new MsgHead();
	
	public GCCrossBattleKillInfoNoti()
	{
		msgHead.IncKeyMsgSeq();
	}
	
	public override UInt16 GetMsgLen()
	{
		// 73 is 20 head bytes + 26 + 26 for the two name slots + 1 for infoID.
		return 73;
	}

	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		
		
		msgHead.Write(26, roleName);
		
		msgHead.Write(26, roleName2);
		
		msgHead.Write(infoID);
		
		return msgHead.innerBuf;
	}
		
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		
		
		// The 26 here must equal the width used in GetBytes, or roleName2 and infoID would be read
		// from shifted offsets.
		msgHead.Read(inByteArray, inLen, 26, ref roleName);
		
		msgHead.Read(inByteArray, inLen, 26, ref roleName2);
		
		msgHead.Read(inByteArray, inLen, ref infoID);
		
		return (true);
	} 
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
