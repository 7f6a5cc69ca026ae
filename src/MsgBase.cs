using System;

/// <summary>
/// The base of every client/server message: the command id and transport of the class, its fixed
/// length, and its conversion to and from the bytes that MsgHead frames.
/// </summary>
public abstract class MsgBase
{
	public const ushort wCmd = 0;
	public const Boolean isTCP = true;

	public abstract ushort GetMsgLen();

	public abstract bool IsTcp();

	public abstract byte[] GetBytes();

	public abstract bool FromByteArray(byte[] inByteArray, int arrOffset, int inLen);

	public abstract void PrepareForResend();
}
