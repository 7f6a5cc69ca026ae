/*
 * Serializes and parses a request carrying an abyss level index and a buff flag, with a fixed
 * length of 25 bytes. GetBytes fills the MsgHead buffer after SetHead, and FromByteArray reads the
 * same fields back in the same order after HeadFromByte.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class CGEnterAbyssLevelReq : MsgBase
{
	public const ushort wCmd = 826;
	public const bool isTCP = true;
	
	public uint levelIndex;
	public bool addBuff;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public CGEnterAbyssLevelReq()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 25 equals 20 plus 4 for levelIndex and 1 for addBuff.
		return 25;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(levelIndex);
		msgHead.Write(addBuff);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref levelIndex);
		msgHead.Read(inByteArray, inLen,ref addBuff);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
