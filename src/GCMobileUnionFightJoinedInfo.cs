/*
 * Describes joined union fight info for command 1145: manor and fight ids as single bytes, a
 * countdown as a uint, then two MobileUnionFightJoinedInfo records. The scalars are written and
 * read before the array. The array is filled in the constructor, so both paths have objects to
 * work with.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCMobileUnionFightJoinedInfo : MsgBase
{
	public const ushort wCmd = 1145;
	public const bool isTCP = true;
	
	public byte manorId;
	public byte fightId;
	public uint fightStartCountdown;
	public MobileUnionFightJoinedInfo[] joinedInfo = new MobileUnionFightJoinedInfo[2];
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public GCMobileUnionFightJoinedInfo()
		:base()
	{
		for(int i = 0; i < 2; ++i)
		{
			joinedInfo[i] = new MobileUnionFightJoinedInfo();
		}
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 6 is 1 + 1 + 4 for manorId, fightId and fightStartCountdown; with a 10-byte record the
		// total is 6 + 20 + 20 = 46.
		return (ushort)(6 + (ushort)(2 * MobileUnionFightJoinedInfo.GetMsgLen()) + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(manorId);
		msgHead.Write(fightId);
		msgHead.Write(fightStartCountdown);
		msgHead.Write(joinedInfo);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref manorId);
		msgHead.Read(inByteArray, inLen,ref fightId);
		msgHead.Read(inByteArray, inLen,ref fightStartCountdown);
		msgHead.Read(inByteArray, inLen,ref joinedInfo);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
