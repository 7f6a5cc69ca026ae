/*
 * One application to a union: request id, the applicant's member info (created with the object)
 * and application time.
 */
using System;

public class MobileUnionApplyInfo
{
	public UInt32 applyRequestID;
	public MobileUnionMemberSimpleInfo applyerInfo = new MobileUnionMemberSimpleInfo();
	public UInt32 applyTime;

	public static ushort GetMsgLen()
	{
		// 4 + applyerInfo + 4.
		return (ushort)(4 + MobileUnionMemberSimpleInfo.GetMsgLen() + 4);
	}
}
