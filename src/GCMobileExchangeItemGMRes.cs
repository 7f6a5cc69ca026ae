/// <summary>
/// Encodes command 2003 as four MobileExchangeItemConfigInfo entries followed by a bool end. The
/// length is 4 times the entry size plus 1 plus 20, cast to ushort. The constructor fills all four
/// slots before incrementing the key sequence. Both methods write and read the array before end, so
/// that order must be kept. FromByteArray always returns true.
/// </summary>
public class GCMobileExchangeItemGMRes : MsgBase
{
	public const ushort wCmd = 2003;
	public const bool isTCP = true;

	public bool end;
	public MsgHead msgHead = new MsgHead();
	public MobileExchangeItemConfigInfo[] transitionItemConfigInfo = new MobileExchangeItemConfigInfo[4];
	public GCMobileExchangeItemGMRes()
	{	
	
		for(int i=0;i< 4;i++)
		{
			transitionItemConfigInfo[i] = new MobileExchangeItemConfigInfo();
		}
		msgHead.IncKeyMsgSeq();	
		
	}
	public override ushort GetMsgLen()
	{
		return (ushort)(4 * MobileExchangeItemConfigInfo.GetMsgLen()+1+20);	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(transitionItemConfigInfo);
		msgHead.Write(end);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref transitionItemConfigInfo);
		msgHead.Read(inByteArray, inLen, ref end);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
