/*
 * Builds and parses the fixed-size TCP message 1573, which carries 64 bytes of session coding
 * information plus the protocol and server versions. GetBytes stamps the length and command into
 * msgHead and writes the array before the two uints. FromByteArray reads them in that same order.
 */
using UnityEngine;
using System;
/// <summary>
/// 
/// 功能：初始化服务器连接客户端使用的字节序列。
/// 
/// </summary>
public class GCInitCommRsa : MsgBase
{
	public const UInt16 wCmd = 1573;
	public const bool isTCP = true;

	public uint protoVersion;	//通信协议版本 
	public uint srvVersion;	//服务器组端版本 
	public MsgHead msgHead = new MsgHead();
	public byte[] commInfo = new byte[64]; 	//服务器向为客户端下发本次会话中通信数据的编解码信息常量(RC4) 

	//注：消息定义中包含变长数据，长度默认最大值为20000字节，因此定义变长消息无效！
	#region//---Function
	public GCInitCommRsa()
	{
        msgHead.IncKeyMsgSeq();	//cross-collectiong support key msg
	}

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public override ushort GetMsgLen()
	{
		// 64 + 4 + 4 = 72 field bytes plus 20, the same margin as in CGInitCommRsa's 112.
		return 92;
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
		msgHead.Write(commInfo);
		msgHead.Write(protoVersion);
		msgHead.Write(srvVersion);


		return msgHead.innerBuf;
	}

	/// <summary>
	/// 从字节数组中根据头部描述读出各字段
	/// </summary>
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		msgHead.Read(inByteArray, inLen, ref commInfo);
		msgHead.Read(inByteArray, inLen, ref protoVersion);
		msgHead.Read(inByteArray, inLen, ref srvVersion);

		// This is returned on every path, so it does not tell whether the input held enough bytes.
		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
	#endregion//function
}
