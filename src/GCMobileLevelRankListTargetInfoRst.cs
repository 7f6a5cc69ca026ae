/*
 * Serializes and parses the TCP message 1788: a role rank followed by a RemotePlayerInfo and a
 * RemotePlayerArtifactSignetList. roleRank goes first on the wire although declared last, and both
 * nested objects are created at declaration so they exist before the first write or read.
 */
using UnityEngine;
using ProtoBuf;

public class GCMobileLevelRankListTargetInfoRst : MsgBase
{
	public	const	ushort	wCmd = 1788;
	public	const	bool	isTCP = true;
	public	MsgHead	msgHead = new MsgHead();

	public	RemotePlayerInfo	remoteInfo = new RemotePlayerInfo();    //玩家基本信息
	public	RemotePlayerArtifactSignetList	signetList = new RemotePlayerArtifactSignetList();    //玩家铭文信息
	public	uint	roleRank;

	public GCMobileLevelRankListTargetInfoRst()
	{
		msgHead.IncKeyMsgSeq();
	}

	public	override	ushort	GetMsgLen()
	{
		// 4 for roleRank plus both nested lengths plus 20; a change in either nested type's length
		// carries through here.
		return	(ushort)(4+RemotePlayerInfo.GetMsgLen()+RemotePlayerArtifactSignetList.GetMsgLen()+20);
	}

	public	override	bool	IsTcp()
	{
		return isTCP;
	}

	public	override	byte[]	GetBytes()
	{
		msgHead.SetHead(GetMsgLen(),wCmd);
		msgHead.Write(roleRank);
		msgHead.Write(remoteInfo);
		msgHead.Write(signetList);
		return	msgHead.innerBuf;
	}

	public	override	bool	FromByteArray(byte[] inByteArray, int arrOffset, int inLen)
	{
		msgHead.HeadFromByte(inByteArray, arrOffset, inLen);
		msgHead.Read(inByteArray, inLen, ref roleRank);
		msgHead.Read(inByteArray, inLen, ref remoteInfo);
		msgHead.Read(inByteArray, inLen, ref signetList);
		return	true;
	}

	public override void PrepareForResend()
	{
		msgHead.PrepareResendSeqID();
	}
}//end public	class	GCMobileLevelRankListTargetInfoRst
