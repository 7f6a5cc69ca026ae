/*
 * An artifact's id and rank; RemotePlayerInfo embeds one and adds these 4 bytes.
 */
using System;

public class RemotePlayerArtifactData
{
	public UInt16 artifactID;
	public UInt16 artifactRank;

	public static ushort GetMsgLen()
	{
		// 4 = artifactID 2 + artifactRank 2.
		return 4;
	}
}
