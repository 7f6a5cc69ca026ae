/*
 * Carries three signed fight numbers under command 803, named current, display and without-pet.
 * The three are written and read in that order and take 4 bytes each.
 */
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public class GCUpdatePlayerFightNum : MsgBase
{
	public const ushort wCmd = 803;
	public const bool isTCP = true;
	
	public int curFightNum;
	public int curDisplayFightNum;
	public int curFightNumWithoutPet;
	
	public MsgHead msgHead = new MsgHead();
	
	#region 自写方法
	public GCUpdatePlayerFightNum()
		:base()
	{
		
		msgHead.IncKeyMsgSeq();
	}
	#endregion 自写方法
	
	#region 重写方法
	public override ushort GetMsgLen()
	{
		// 32 is 20 plus 3 times 4.
		return 32;
	}
	
	public override bool IsTcp()
	{
		return isTCP;
	}
	
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		msgHead.Write(curFightNum);
		msgHead.Write(curDisplayFightNum);
		// The fields are positional: renaming them is harmless, but reordering these writes
		// changes which value the reader gets.
		msgHead.Write(curFightNumWithoutPet);
		
		return msgHead.innerBuf;
	}
	
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen,ref curFightNum);
		msgHead.Read(inByteArray, inLen,ref curDisplayFightNum);
		msgHead.Read(inByteArray, inLen,ref curFightNumWithoutPet);
		
		
		return true;
	}
	
	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
	#endregion 重写方法
	
}
