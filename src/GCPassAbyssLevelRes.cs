/*
 * Replies for command 690 with the level index, a success flag and a signed result, which is two
 * of the fields CGPassAbyssLevelReq sends plus the result.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCPassAbyssLevelRes : MsgBase
{
	public const ushort wCmd = 690;
	public const bool isTCP = true;
	
	public uint levelIndex;
	public bool isSuccess;
	public int result;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public GCPassAbyssLevelRes()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 29 is 20 plus 4 for levelIndex, 1 for isSuccess and 4 for result.
		return 29;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(levelIndex);
		// The bool sits between the two 4-byte values, so the order here cannot be changed without
		// changing the reader too.
		msgHead.Write(isSuccess);
		msgHead.Write(result);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref levelIndex);
		msgHead.Read(inByteArray, inLen,ref isSuccess);
		msgHead.Read(inByteArray, inLen,ref result);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
