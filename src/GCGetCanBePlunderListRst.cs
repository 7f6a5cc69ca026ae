/// <summary>
/// Carries command 1983 as a fixed array of five CanBePlunderEscort entries, each created in the
/// constructor before the key sequence is incremented. The length is 5 times
/// CanBePlunderEscort.GetMsgLen() plus 20, cast to ushort; if one entry took 30 bytes, the total
/// would be 170. The whole array is written, or read by reference, in a single call after the head.
/// </summary>
public class GCGetCanBePlunderListRst : MsgBase
{
	public const ushort wCmd = 1983;
	public const bool isTCP = true;

	public MsgHead msgHead = new MsgHead();
	public CanBePlunderEscort[] canBePlunderList = new CanBePlunderEscort[5];
	public GCGetCanBePlunderListRst()
	{	
	
		for(int i=0;i< 5;i++)
		{
			canBePlunderList[i] = new CanBePlunderEscort();
		}
		msgHead.IncKeyMsgSeq();	
		
	}
	public override ushort GetMsgLen()
	{
		return (ushort)(5 * CanBePlunderEscort.GetMsgLen()+20);	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(canBePlunderList);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref canBePlunderList);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
