/*
 * Reports the outcome of an abyss level attempt under command 689: the level index, a fight
 * number, and sweep and success flags. GetBytes writes the four fields after SetHead, and
 * FromByteArray reads them in the identical order.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class CGPassAbyssLevelReq : MsgBase
{
	public const ushort wCmd = 689;
	public const bool isTCP = true;
	
	public uint levelIndex;
	public uint fightNum;
	public bool sweep;
	public bool isSuccess;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public CGPassAbyssLevelReq()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 30 is 20 plus 4 each for levelIndex and fightNum and 1 each for sweep and isSuccess.
		return 30;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// Both uints come before both bools on the wire, and the reader relies on that order.
		msgHead.Write(levelIndex);
		msgHead.Write(fightNum);
		msgHead.Write(sweep);
		msgHead.Write(isSuccess);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref levelIndex);
		msgHead.Read(inByteArray, inLen,ref fightNum);
		msgHead.Read(inByteArray, inLen,ref sweep);
		msgHead.Read(inByteArray, inLen,ref isSuccess);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
