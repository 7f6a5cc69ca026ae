/*
 * Test TCP message 4098 carrying a single UInt16, written by GetBytes and read back by
 * FromByteArray through msgHead.
 */
using UnityEngine;
using System;
/// <summary>
/// 
/// 传输内容：测试网络数据读写
/// 
/// </summary>
public class TestMsg2 : MsgBase
{
	public const UInt16 wCmd = 4098;
	public const bool isTCP = true;

	public UInt16 _testVal; 	//测试用变量 

	//注：消息定义中包含变长数据，长度默认最大值为20000字节，因此定义变长消息无效！
	#region//---Function
	public MsgHead msgHead = new MsgHead();
	public TestMsg2()
	{
        msgHead.IncKeyMsgSeq();	//cross-collectiong support key msg
	}

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public override ushort GetMsgLen()
	{
		// 2 bytes for the UInt16 plus 20, as in the other messages.
		return 22;
	}

	/// <summary>
	/// 是否为Tcp消息
	/// </summary>
	public override bool IsTcp()
	{
		return isTCP;
	}

	/// <summary>
	/// 返回消息对应的字节数组
	/// </summary>
	public override byte[] GetBytes()
	{
		msgHead.SetHead(GetMsgLen(), wCmd);
		// The overload is chosen by _testVal's type, so a change to that type must be matched in
		// FromByteArray's Read and in GetMsgLen.
		msgHead.Write(_testVal);


		return msgHead.innerBuf;
	}

	/// <summary>
	/// 从字节数组中根据头部描述读出各字段
	/// </summary>
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		msgHead.Read(inByteArray, inLen, ref _testVal);

		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
	#endregion//function
}
