// 点击颜值宝箱返回



public class GCOpenValueableBoxRes : MsgBase
{
	// msg command
	public const ushort wCmd = 1968;

	public const bool isTCP = true;


	public ulong			nextClickTime;
	/// <summary>
	/// The array holds 15 entries. GetMsgLen and the constructor loop both depend on that count.
	/// </summary>
	public ItemInOpenValueableBoxReward[] itemList = new ItemInOpenValueableBoxReward[15];
	public byte			paper;
	public int			result;

	public MsgHead msgHead = new MsgHead();


	// structure initialize
	public GCOpenValueableBoxRes()
	{
		// All 15 slots are filled so that every entry exists before writing or reading.
		for ( int i=0; i<15; ++i )
		{
			itemList[i] = new ItemInOpenValueableBoxReward();
		}

		msgHead.IncKeyMsgSeq();
	}


	public override ushort GetMsgLen()
	{
		// The terms are 15 reward entries, 8 for the ulong nextClickTime, 1 for paper, 4 for
		// result and the fixed 20. The cast to ushort truncates above 65535.
		return ( ushort )( 15 * ItemInOpenValueableBoxReward.GetMsgLen () + 8 +1 + 4 + 20 );	//20带这个消息体的长度
	}

	public override bool IsTcp () { return isTCP; }

	// get byte array
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// itemList goes on the wire first, ahead of nextClickTime, even though nextClickTime is
		// declared first.
		msgHead.Write(itemList);
		msgHead.Write(nextClickTime);
		msgHead.Write(paper);
		msgHead.Write(result);

		return msgHead.innerBuf;
	}

	// build message from byte array
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref itemList);
		// The reads follow the write order, itemList, nextClickTime, paper, result, and not the
		// declaration order.
		msgHead.Read(inByteArray, inLen, ref nextClickTime);
		msgHead.Read(inByteArray, inLen, ref paper);
		msgHead.Read(inByteArray, inLen, ref result);

		return true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}
