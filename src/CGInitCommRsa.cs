/*
 * Builds and parses the fixed-size TCP message 1572, which carries an 84-byte public key, a
 * protocol version and the player ID from before a reconnect. GetBytes stamps the length and
 * command into msgHead, then writes the fields. FromByteArray reads them back in the same order,
 * starting with the key.
 */
using UnityEngine;
using System;
/// <summary>
/// 
/// 功能：初始化服务器连接客户端使用的字节序列。
/// 
/// </summary>
public class CGInitCommRsa : MsgBase
{
	public const UInt16 wCmd = 1572;
	public const bool isTCP = true;

	public uint protoVersion;	//协议版本号 
	public uint reconnPrePlayerID;	//重连之前的角色ID,非重连的角色登录情况下填0 
	public MsgHead msgHead = new MsgHead();
	public byte[] publicKey = new byte[84]; 	//客户端进行数据加密的公钥信息 

	//注：消息定义中包含变长数据，长度默认最大值为20000字节，因此定义变长消息无效！
	#region//---Function
	public CGInitCommRsa()
	{
        msgHead.IncKeyMsgSeq();	//cross-collectiong support key msg
	}

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public override ushort GetMsgLen()
	{
		// 84 + 4 + 4 = 92 field bytes, plus 20 more, the same margin that GCInitCommRsa and
		// TestMsg2 add.
		return 112;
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
		// The key goes before the two uints, and FromByteArray must keep this order.
		msgHead.Write(publicKey);
		msgHead.Write(protoVersion);
		msgHead.Write(reconnPrePlayerID);


		return msgHead.innerBuf;
	}

	/// <summary>
	/// 从字节数组中根据头部描述读出各字段
	/// </summary>
	public override bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);

		msgHead.Read(inByteArray, inLen, ref publicKey);
		msgHead.Read(inByteArray, inLen, ref protoVersion);
		msgHead.Read(inByteArray, inLen, ref reconnPrePlayerID);

		return true;
	}

    public override void PrepareForResend()
    {
        msgHead.PrepareResendSeqID();
    }
	#endregion//function
}
