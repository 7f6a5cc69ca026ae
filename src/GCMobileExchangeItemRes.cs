/// <summary>
/// Handles command 2004 as a fixed array of twenty ExchangeItemConfigBaseInfo entries, all created
/// in the constructor, followed by a bool end. GetMsgLen is 20 times the entry size plus 1 plus 20,
/// cast to ushort, so an entry of 3 bytes would give 81. Both writing and reading handle the array
/// first and the flag second, and parsing always returns true.
/// </summary>
public class GCMobileExchangeItemRes : MsgBase
{
	public const ushort wCmd = 2004;
	public const bool isTCP = true;

	public bool end;
	public MsgHead msgHead = new MsgHead();
	public ExchangeItemConfigBaseInfo[] baseInfo = new ExchangeItemConfigBaseInfo[20];
	public GCMobileExchangeItemRes()
	{	
	
		for(int i=0;i< 20;i++)
		{
			baseInfo[i] = new ExchangeItemConfigBaseInfo();
		}
		msgHead.IncKeyMsgSeq();	
		
	}
	public override ushort GetMsgLen()
	{
		return (ushort)(20 * ExchangeItemConfigBaseInfo.GetMsgLen()+1+20);	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(baseInfo);
		msgHead.Write(end);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref baseInfo);
		msgHead.Read(inByteArray, inLen, ref end);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
