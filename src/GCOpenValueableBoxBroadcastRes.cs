/// <summary>
/// Packs command 1970 as ten BroadcastInOpenValueableBox entries followed by an int result, even
/// though result is declared first; the serialization order, not the declaration order, sets the
/// layout. The constructor creates all ten entries. GetMsgLen is 10 times the entry size plus 4
/// plus 20, cast to ushort, so any total above 65535 would wrap. FromByteArray reads the list and
/// then result, returning true.
/// </summary>
public class GCOpenValueableBoxBroadcastRes : MsgBase
{
	public const ushort wCmd = 1970;
	public const bool isTCP = true;

	public int result;
	public MsgHead msgHead = new MsgHead();
	public BroadcastInOpenValueableBox[] broadcastList = new BroadcastInOpenValueableBox[10];
	public GCOpenValueableBoxBroadcastRes()
	{	
		for(int i=0;i< 10;i++)
		{
			broadcastList[i] = new BroadcastInOpenValueableBox();
		}
		msgHead.IncKeyMsgSeq();	
	}
	public override ushort GetMsgLen()
	{
		return (ushort)(10 * BroadcastInOpenValueableBox.GetMsgLen()+4+20);	
	}

	public override bool IsTcp()
	{
		return true;		
	}

	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);	
		msgHead.Write(broadcastList);
		msgHead.Write(result);
		return msgHead.innerBuf;	
	}

    public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)	
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref broadcastList);
		msgHead.Read(inByteArray, inLen, ref result);
		return true;		
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();		
	}

};
