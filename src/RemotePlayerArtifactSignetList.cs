/*
 * A remote player's 15 signets; the constructor fills each slot, so none is null on a new
 * instance, and the length is 15 times one signet's.
 */
using System;

public class RemotePlayerArtifactSignetList
{
	public SignetInRemotePlayer[] signetList = new SignetInRemotePlayer[15];

	public RemotePlayerArtifactSignetList()
	{
		for (int i = 0; i < 15; i++)
		{
			signetList[i] = new SignetInRemotePlayer();
		}
	}

	public static ushort GetMsgLen()
	{
		// 15 signets, one per EArtifactSignetType up to EArtifactSignetType_Max.
		return (ushort)(15 * SignetInRemotePlayer.GetMsgLen());
	}
}
