/*
 * Encodes and decodes the abyss state reply for command 688: a nested AbyssSys block followed by
 * five scalar fields. Its length is computed, not fixed, so it follows AbyssSys.GetMsgLen. The
 * AbyssSys instance is created with the message, so Write has an object to serialize from the
 * start.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCGetAbyssLevelRes : MsgBase
{
	public const ushort wCmd = 688;
	public const bool isTCP = true;
	
	public uint highFightNumYesterday;
	public ushort dontFightInLevel;
	public uint abyssRefreshFightNumTime;
	public bool alreadyOpen;
	public int result;
	
	public MsgHead msgHead = new MsgHead();
	public AbyssSys abyssSys = new AbyssSys();
	#region 自写方法
	public GCGetAbyssLevelRes()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// The scalars add 4+2+4+1+4 = 15 for the uint, ushort, uint, bool and int, plus the usual
		// 20; with AbyssSys at A bytes the total is A + 35.
		return (ushort)(AbyssSys.GetMsgLen() + 4 + 2 + 4 + 1 + 4 + 20);
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// abyssSys goes first in both GetBytes and FromByteArray, ahead of every scalar.
		msgHead.Write(abyssSys);
		msgHead.Write(highFightNumYesterday);
		msgHead.Write(dontFightInLevel);
		msgHead.Write(abyssRefreshFightNumTime);
		msgHead.Write(alreadyOpen);
		msgHead.Write(result);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref abyssSys);
		msgHead.Read(inByteArray, inLen,ref highFightNumYesterday);
		msgHead.Read(inByteArray, inLen,ref dontFightInLevel);
		msgHead.Read(inByteArray, inLen,ref abyssRefreshFightNumTime);
		msgHead.Read(inByteArray, inLen,ref alreadyOpen);
		msgHead.Read(inByteArray, inLen,ref result);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
