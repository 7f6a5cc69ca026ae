/*
 * Encodes and decodes a request that names one abyss level by index. The constructor calls
 * IncKeyMsgSeq once, so creating an instance touches the sequence state in MsgHead even if it is
 * never sent, and PrepareForResend hands resending to that same head.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class CGGetAbyssLevelRewardReq : MsgBase
{
	public const ushort wCmd = 693;
	public const bool isTCP = true;
	
	public uint levelIndex;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public CGGetAbyssLevelRewardReq()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 20 plus 4 for levelIndex.
		return 24;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(levelIndex);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref levelIndex);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
