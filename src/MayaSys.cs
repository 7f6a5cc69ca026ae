/*
 * Holds five LimbGroupInMayaSys entries, all created in the constructor so none is null, plus a
 * CacheAddMayaAtt and two counters; GetMsgLen sums their sizes.
 */
using System;

public class MayaSys
{
	public LimbGroupInMayaSys[] limbGroup = new LimbGroupInMayaSys[5];
	public CacheAddMayaAtt cacheAddMayaAtt = new CacheAddMayaAtt();
	public Byte alreadyUse_freeUpdateQualityNum;
	public UInt32 nextUpdateTime_freeUpdateQualityNum;

	public MayaSys()
	{
		for (int i = 0; i < 5; i++)
		{
			limbGroup[i] = new LimbGroupInMayaSys();
		}
	}

	public static ushort GetMsgLen()
	{
		// 5 * 174 + cacheAddMayaAtt + 1 + 4.
		return (ushort)(5 * LimbGroupInMayaSys.GetMsgLen() + CacheAddMayaAtt.GetMsgLen() + 1 + 4);
	}
}
