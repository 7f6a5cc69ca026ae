/*
 * Full mail record: ids, sender and receiver, send time, attachment, status bytes, time left and
 * three reason arguments.
 */
using System;

public class MuxMail_CSharp
{
	public UInt32 nId;
	public UInt32 nGId;
	public UInt32 reason;
	/// <summary>
	/// The sender and receiver names and the three reason arguments each count as 26 bytes in
	/// GetMsgLen.
	/// </summary>
	public string pszSenderName;
	public UInt64 nSenderUid;
	public string pszReceiverName;
	public UInt64 nReceiverUid;
	public UInt64 sendTime;
	public MuxMailAttachmentBlob_CSharp stAttachment = new MuxMailAttachmentBlob_CSharp();
	public byte nReadStatus;
	public byte nAttachmentStatus;
	public byte nMailType;
	public UInt32 nLeftTime;
	public string reasonArg0;
	public string reasonArg1;
	public string reasonArg2;

	public static ushort GetMsgLen()
	{
		// 4 + 4 + 4 + 26 + 8 + 26 + 8 + 8 = 88, stAttachment, 1 + 1 + 1 + 4 = 7, 3 * 26 = 78: 173 + stAttachment.
		return (ushort)(173 + MuxMailAttachmentBlob_CSharp.GetMsgLen());
	}
}
